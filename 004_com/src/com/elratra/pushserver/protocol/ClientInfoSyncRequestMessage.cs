/*
 * Sends a list of ClientInfo records for an entId as one protobuf message, optionally with a
 * userId. entId is required, and the other two fields may be absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

/**
 * 
 * 通信端客户信息表请求报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"ClientInfoSyncRequestMessage")]
    public class ClientInfoSyncRequestMessage : IExtensible
    {
        private string _entId;

        [ProtoMember(1, IsRequired = true, Name = @"entId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }

        /// <summary>
        /// An unsigned 64-bit id written as a plain varint. With IsRequired false and a default of
        /// 0, a zero id is not sent, so a zero id and a missing one read back the same.
        /// </summary>
        private ulong _userId = 0;

        [ProtoMember(2, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((ulong)0)]
        public ulong userId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Read-only and never null; deserialization fills this list in place.
        /// </summary>
        private readonly List<ClientInfo> _clientList = new List<ClientInfo>();

        [ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.Default, Name = @"clientList")]
        public List<ClientInfo> clientList
        {
            get { return _clientList; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
