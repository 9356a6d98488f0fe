/*
 * Handshake reply that repeats the sdId and nodeId fields of HandshakeRequestMessage at the same
 * tags, 1 and 2, and adds an integer result at tag 3.
 */
using System;
using ProtoBuf;

/**
 * 
 * AntryNodeServer上线握手响应，服务端响应
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"HandshakeResponseMessage")]
    public class HandshakeResponseMessage : IExtensible
    {
        private long _sdId;

        [ProtoMember(1, IsRequired = true, Name = @"sdId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sdId
        {
            get { return _sdId; }
            set { _sdId = value; }
        }

        private long _nodeId;

        [ProtoMember(2, IsRequired = true, Name = @"nodeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nodeId
        {
            get { return _nodeId; }
            set { _nodeId = value; }
        }

        /// <summary>
        /// All three fields are required, so a reply always carries both ids and the result, even
        /// when any of them is 0.
        /// </summary>
        private int _result;

        [ProtoMember(3, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
