/*
 * Reply to the client-information sync, holding only a required integer result plus the slot for
 * unknown fields.
 */
using System;
using ProtoBuf;

/**
 * 
 * 通信端客户信息表响应报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"ClientInfoSyncResponseMessage")]
    public class ClientInfoSyncResponseMessage : IExtensible
    {
        private int _result;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true. It keeps
        /// any fields whose tags this class lacks, so they survive a decode and re-encode.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
