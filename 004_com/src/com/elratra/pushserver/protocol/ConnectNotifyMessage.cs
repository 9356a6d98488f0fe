/*
 * Defines the request and reply protobuf-net messages for a connect notification. The request
 * carries a list of server info strings and a required boolean connOpt, and the reply carries one
 * required integer result. Neither class checks its values; they pass straight to and from the
 * wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.elratra.pushserver.protocol
{
    [ProtoContract(Name = @"ConnectNotifyRequestMessage")]
    [Serializable]
    public class ConnectNotifyRequestMessage : IExtensible
    {
        /// <summary>
        /// Created with the object and exposed without a setter, so the property is never null and
        /// deserialization appends to this same list. An empty list writes nothing under tag 1.
        /// </summary>
        private readonly List<string> _serverInfoList = new List<string>();
        [ProtoMember(1, Name = @"serverInfoList", DataFormat = DataFormat.Default)]
        public List<string> serverInfoList
        {
            get { return _serverInfoList; }
        }
    
        private bool _connOpt;
        [ProtoMember(2, IsRequired = true, Name = @"connOpt", DataFormat = DataFormat.Default)]
        public bool connOpt
        {
            get { return _connOpt; }
            set { _connOpt = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"ConnectNotifyResponseMessage")]
    [Serializable]
    public class ConnectNotifyResponseMessage : IExtensible
    {
        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
