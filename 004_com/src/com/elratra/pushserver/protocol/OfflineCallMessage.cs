/*
 * Defines a protobuf-net request and reply for an offline call report. The request carries callId,
 * ani, dnis, a start time and an integer callType as required members, plus optional callTime,
 * cause, entId and agentTel. The reply returns one required integer result. Nothing is validated,
 * and each optional member's initializer matches its DefaultValue, so unset optional members never
 * reach the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.elratra.pushserver.protocol
{
    [ProtoContract(Name = @"OfflineCallRequestMessage")]
    [Serializable]
    public class OfflineCallRequestMessage : IExtensible
    {
        /// <summary>
        /// Tags 1 to 5 are required and have no initializer, so the strings start as null and
        /// callType as 0 until the sender fills them.
        /// </summary>
        private string _callId;
        [ProtoMember(1, IsRequired = true, Name = @"callId", DataFormat = DataFormat.Default)]
        public string callId
        {
            get { return _callId; }
            set { _callId = value; }
        }

        private string _ani;
        [ProtoMember(2, IsRequired = true, Name = @"ani", DataFormat = DataFormat.Default)]
        public string ani
        {
            get { return _ani; }
            set { _ani = value; }
        }

        private string _dnis;
        [ProtoMember(3, IsRequired = true, Name = @"dnis", DataFormat = DataFormat.Default)]
        public string dnis
        {
            get { return _dnis; }
            set { _dnis = value; }
        }

        /// <summary>
        /// Held as text, unlike callTime, which is a long. Nothing here converts between the two.
        /// </summary>
        private string _startTime;
        [ProtoMember(4, IsRequired = true, Name = @"startTime", DataFormat = DataFormat.Default)]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private int _callType;
        [ProtoMember(5, IsRequired = true, Name = @"callType", DataFormat = DataFormat.TwosComplement)]
        public int callType
        {
            get { return _callType; }
            set { _callType = value; }
        }

        /// <summary>
        /// A long written as a signed varint. Its initializer and DefaultValue are both 0L, so 0 is
        /// never sent, and an absent tag 6 reads back as 0.
        /// </summary>
        private long _callTime = 0L;
        [DefaultValue(0L), ProtoMember(6, IsRequired = false, Name = @"callTime", DataFormat = DataFormat.TwosComplement)]
        public long callTime
        {
            get { return _callTime; }
            set { _callTime = value; }
        }

        /// <summary>
        /// Same pattern as callTime: a cause of 0 is left out, and any other value, including a
        /// negative one, is written.
        /// </summary>
        private int _cause = 0;
        [DefaultValue(0), ProtoMember(7, IsRequired = false, Name = @"cause", DataFormat = DataFormat.TwosComplement)]
        public int cause
        {
            get { return _cause; }
            set { _cause = value; }
        }

        /// <summary>
        /// Putting DefaultValue in its own attribute works the same as the combined form on the
        /// other members: "" is skipped on write and restored on read.
        /// </summary>
        private string _entId = "";
        [ProtoMember(8, IsRequired = false, Name = @"entId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }
        private string _agentTel = "";
        [DefaultValue(""), ProtoMember(9, IsRequired = false, Name = @"agentTel", DataFormat = DataFormat.Default)]
        public string agentTel
        {
            get { return _agentTel; }
            set { _agentTel = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"OfflineCallResponseMessage")]
    [Serializable]
    public class OfflineCallResponseMessage : IExtensible
    {
        /// <summary>
        /// Required, so the result is written even when it is 0.
        /// </summary>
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
