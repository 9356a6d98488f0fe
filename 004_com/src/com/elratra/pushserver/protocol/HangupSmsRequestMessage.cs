/*
 * Request for a hang-up SMS, built around the calling and called numbers, which are the only
 * required fields. Five optional fields follow: callId, cause, phoneNumber, entId and agentTel.
 * Each starts at its attribute default and is left off the wire while it still holds that value,
 * so a receiver sees the same defaults for fields that were never set.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

/**
 * 
 * 
 * 挂机短信请求报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"HangupSmsRequestMessage")]
    public class HangupSmsRequestMessage : IExtensible
    {
        /// <summary>
        /// Required, but with no initializer, so a new instance holds null here until the field is
        /// assigned.
        /// </summary>
        private string _callingNumber;

        [ProtoMember(1, IsRequired = true, Name = @"callingNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string callingNumber
        {
            get { return _callingNumber; }
            set { _callingNumber = value; }
        }

        private string _calledNumber;

        [ProtoMember(2, IsRequired = true, Name = @"calledNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string calledNumber
        {
            get { return _calledNumber; }
            set { _calledNumber = value; }
        }

        private string _callId = "";

        [ProtoMember(3, IsRequired = false, Name = @"callId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string callId
        {
            get { return _callId; }
            set { _callId = value; }
        }

        /// <summary>
        /// Integer cause code with a default of 0. A cause of 0 matches the DefaultValue, so it is
        /// not sent and reads back as 0, the same as an absent field. Negative values encode as
        /// ten-byte varints.
        /// </summary>
        private int _cause = 0;

        [ProtoMember(4, IsRequired = false, Name = @"cause", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int cause
        {
            get { return _cause; }
            set { _cause = value; }
        }

        private string _phoneNumber = "";

        [ProtoMember(5, IsRequired = false, Name = @"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        /// <summary>
        /// entId and agentTel use tags 6 and 7 here but tags 8 and 9 in SetupRequestMessage, so the
        /// two messages share field names, not tag numbers.
        /// </summary>
        private string _entId = "";

        [ProtoMember(6, IsRequired = false, Name = @"entId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }

        private string _agentTel = "";

        [ProtoMember(7, IsRequired = false, Name = @"agentTel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string agentTel
        {
            get { return _agentTel; }
            set { _agentTel = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
