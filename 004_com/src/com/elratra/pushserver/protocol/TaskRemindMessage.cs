/*
 * Defines a protobuf-net request that carries a required entId string and a list of unsigned user
 * ids, and a reply with one required integer result. Neither class checks or changes the values it
 * holds.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace com.elratra.pushserver.protocol
{
    [ProtoContract(Name = @"TaskRemindRequestMessage")]
    [Serializable]
    public class TaskRemindRequestMessage : IExtensible
    {
        private string _entId;
        [ProtoMember(1, IsRequired = true, Name = @"entId", DataFormat = DataFormat.Default)]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }

        /// <summary>
        /// Created with the object and exposed without a setter, so the list is never null and
        /// deserialization adds to it. Without IsPacked, each id goes out as its own tagged varint,
        /// and an empty list writes nothing and reads back as empty.
        /// </summary>
        private readonly List<ulong> _userIds = new List<ulong>();
        [ProtoMember(2, Name = @"userIds", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> userIds
        {
            get { return _userIds; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [ProtoContract(Name = @"TaskRemindResponseMessage")]
    [Serializable]
    public class TaskRemindResponseMessage : IExtensible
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
