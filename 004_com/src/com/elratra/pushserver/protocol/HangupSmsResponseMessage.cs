/*
 * Reply to a hang-up SMS request, made of a required integer result at tag 1 and a slot that keeps
 * unrecognised fields.
 */
using System;
using ProtoBuf;

/**
 * 
 * 
 * 挂机短信响应报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"HangupSmsResponseMessage")]
    public class HangupSmsResponseMessage : IExtensible
    {
        /// <summary>
        /// Has no initializer, so a new reply reports 0 until set, and that 0 is still written.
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
