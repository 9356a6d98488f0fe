/*
 * Holds one call record as a protobuf-net contract, and is the element type of the abandoned-call
 * list in AbandonedCallSyncRequestMessage. Each property is a plain get/set over its backing
 * field, and the ProtoMember attribute fixes its wire tag.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"AbandonedCall")]
    public class AbandonedCall : IExtensible
    {
        private string _id;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _ani;

        [ProtoMember(2, IsRequired = true, Name = @"ani", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ani
        {
            get { return _ani; }
            set { _ani = value; }
        }

        private string _dnis;

        [ProtoMember(3, IsRequired = true, Name = @"dnis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string dnis
        {
            get { return _dnis; }
            set { _dnis = value; }
        }

        /// <summary>
        /// Tag 4 is skipped, since 3 is followed by 5. A field 4 arriving on the wire has no
        /// property here, so it is kept in the extension object instead.
        /// </summary>
        private int _connected;

        [ProtoMember(5, IsRequired = true, Name = @"connected", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int connected
        {
            get { return _connected; }
            set { _connected = value; }
        }

        /// <summary>
        /// Optional: while it holds its initial value, the serializer leaves tag 6 out, and a
        /// message without tag 6 reads back with that same value.
        /// </summary>
        private string _queueTime = "";
        [ProtoMember(6, IsRequired = false, Name = @"queueTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string queueTime
        {
            get { return _queueTime; }
            set { _queueTime = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
