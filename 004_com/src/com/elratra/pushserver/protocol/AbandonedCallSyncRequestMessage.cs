/*
 * Carries a batch of AbandonedCall records for one entId as a single protobuf message; entId is
 * the only scalar field, and it is required.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

/**
 * 
 * 通信端放弃呼叫记录同步请求报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    /// <summary>
    /// 通信端放弃呼叫记录同步请求报文
    /// </summary>
    [Serializable, ProtoContract(Name = @"AbandonedCallSyncRequestMessage")]
    public class AbandonedCallSyncRequestMessage : IExtensible
    {
        private string _entId;

        [ProtoMember(1, IsRequired = true, Name = @"entId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }

        /// <summary>
        /// Created once and never replaced, so it is never null. protobuf-net adds decoded items
        /// into this list in place, and an empty list writes nothing for tag 2.
        /// </summary>
        private readonly List<AbandonedCall> _abandonedCallList = new List<AbandonedCall>();

        [ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default, Name = @"abandonedCallList")]
        public List<AbandonedCall> abandonedCallList
        {
            get { return _abandonedCallList; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
