/*
 * Handshake message carrying two 64-bit ids, sdId and nodeId, plus two optional address lists. The
 * ids are required and always sent; the lists are sent only when set to something other than their
 * initial value.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

/**
 * 
 * AntryNodeServer上线握手请求
 * 
 */
namespace com.elratra.pushserver.protocol
{
    /// <summary>
    /// AntryNodeServer上线握手请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"HandshakeRequestMessage")]
    public class HandshakeRequestMessage : IExtensible
    {
        /// <summary>
        /// Required 64-bit values written as signed varints. The same pair appears in
        /// HandshakeResponseMessage under the same tags, 1 and 2.
        /// </summary>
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
        /// Sent as one string rather than a repeated field, so splitting on ',' is left to whoever
        /// reads it. A value with no comma is a single address.
        /// </summary>
        private string _appNodeUrls = "";
        /// <summary>
        /// AppNodeServer的地址列表，','间隔
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"appNodeUrls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string appNodeUrls
        {
            get { return _appNodeUrls; }
            set { _appNodeUrls = value; }
        }

        private string _sgServerUrls = "";
        /// <summary>
        /// SignServer的地址列表，','间隔
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"sgServerUrls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string sgServerUrls
        {
            get { return _sgServerUrls; }
            set { _sgServerUrls = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
