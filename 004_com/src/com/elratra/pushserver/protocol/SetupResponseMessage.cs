/*
 * Reply to a setup request, holding a required integer result at tag 1 and an optional phoneNumber
 * at tag 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

/**
 * 
 * 
 * 保持通话请求响应报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"SetupResponseMessage")]
    public class SetupResponseMessage : IExtensible
    {
        private int _result;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Optional: a reply that never sets phoneNumber sends only the result, and the receiver's
        /// copy keeps this initial value. The System.ComponentModel import is there for the
        /// DefaultValue attribute on this field.
        /// </summary>
        private string _phoneNumber = "";

        [ProtoMember(2, IsRequired = false, Name = @"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
