/*
 * Holds a required integer result as the reply to an extension-file request, with an extension
 * slot for unknown fields.
 */
using System;
using ProtoBuf;

/**
 * 
 * 
 * 终端扩展文件响应报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"ExtensionFileResponseMessage")]
    public class ExtensionFileResponseMessage : IExtensible
    {
        /// <summary>
        /// Zero is written too, because IsRequired makes the serializer emit the field whatever its
        /// value.
        /// </summary>
        private int _result;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
