/*
 * Call-setup request with the calling and called numbers as its only required fields, followed by
 * seven optional fields: callType, phoneNumber, callerDisp, callId, appId, entId and agentTel.
 * Each optional field starts at the value its DefaultValue attribute names and is written only
 * once changed. An instance that sets just the two numbers therefore encodes to those two fields.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

/**
 * 
 * 
 * 保持通话请求报文
 * 
 */
namespace com.elratra.pushserver.protocol
{
    [Serializable, ProtoContract(Name = @"SetupRequestMessage")]
    public class SetupRequestMessage : IExtensible
    {
        /// <summary>
        /// Both required strings have no initializer and start as null, unlike the optional strings
        /// below.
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

        /// <summary>
        /// Integer at tag 3 with a default of 0. A callType of 0 is dropped on write, so setting it
        /// to 0 and leaving it unset produce identical bytes.
        /// </summary>
        private int _callType = 0;

        [ProtoMember(3, IsRequired = false, Name = @"callType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int callType
        {
            get { return _callType; }
            set { _callType = value; }
        }

        private string _phoneNumber = "";

        [ProtoMember(4, IsRequired = false, Name = @"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        private string _callerDisp = "";

        [ProtoMember(5, IsRequired = false, Name = @"callerDisp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string callerDisp
        {
            get { return _callerDisp; }
            set { _callerDisp = value; }
        }

        /// <summary>
        /// callId is tag 6 here but tag 3 in HangupSmsRequestMessage, and phoneNumber is tag 4 here
        /// but tag 5 there. Code that maps one message to the other has to copy by property, not by
        /// tag.
        /// </summary>
        private string _callId = "";

        [ProtoMember(6, IsRequired = false, Name = @"callId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string callId
        {
            get { return _callId; }
            set { _callId = value; }
        }

        private string _appId = "";

        [ProtoMember(7, IsRequired = false, Name = @"appId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string appId
        {
            get { return _appId; }
            set { _appId = value; }
        }

        private string _entId = "";

        [ProtoMember(8, IsRequired = false, Name = @"entId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }

        /// <summary>
        /// Like entId, agentTel is optional, so a reader gets its initial value back whenever the
        /// sender left it unchanged.
        /// </summary>
        private string _agentTel = "";

        [ProtoMember(9, IsRequired = false, Name = @"agentTel", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
