/*
 * A single-field reply carrying an integer result code for the abandoned-call sync, plus the
 * extension slot that every message shown here has.
 */
using System;
using ProtoBuf;


/**
 * 
 * 通信端放弃呼叫记录同步响应报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    /// <summary>
    /// 放弃呼叫记录同步响应报文
    /// </summary>
    [Serializable, ProtoContract(Name = @"AbandonedCallSyncResponseMessage")]
    public class AbandonedCallSyncResponseMessage : IExtensible
    {
        /// <summary>
        /// Required and TwosComplement-encoded, so the code is always written, zero included. A
        /// negative value takes ten bytes on the wire.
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
