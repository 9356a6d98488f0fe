/*
 * Defines the protobuf-net contracts for messages exchanged with a push server. There are
 * request/response pairs for login, logout, active, ring, answer, release, abandoned call, forced
 * logout and extension, plus the nested PhoneInfo and EntInfo records that ExtensionRequestMessage
 * carries. Each property's ProtoMember number is its wire tag, so peers match fields by number
 * rather than name, and a renumbered tag stops matching. Members marked IsRequired are written
 * even when they hold a default value; optional members with a DefaultValue are left out when they
 * equal it. Every class implements IExtensible, so fields it does not recognise are kept and
 * written back out on re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.elratra.pushserver.protocol
{
    /// <summary>
    /// Login request with three required fields (entId, userId, phoneNumber) and one optional sdId.
    /// An sdId of 0 is not written, and a receiver that gets no sdId reads 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LoginRequestMessage")]
    public class LoginRequestMessage : global::ProtoBuf.IExtensible
    {

        private string _entId;
        [ProtoMember(1, IsRequired = true, Name = @"entId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }
        private long _userId;
        /// <summary>
        /// TwosComplement gives a plain varint, so a small positive id takes one or two bytes while
        /// any negative value takes ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private string _phoneNumber;
        [ProtoMember(3, IsRequired = true, Name = @"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        private long _sdId = default(long);
        [ProtoMember(4, IsRequired = false, Name = @"sdId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long sdId
        {
            get { return _sdId; }
            set { _sdId = value; }
        }
        /// <summary>
        /// Holds unrecognised fields for this message. It stays null until
        /// Extensible.GetExtensionObject is called with createIfMissing true, which protobuf-net
        /// does when it meets an unknown tag.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through the IExtensible interface and
        /// not as a public member of the class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has a single required result. Because the field is required, a result of 0 is still written
    /// on the wire rather than omitted.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LoginResponseMessage")]
    public class LoginResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only phoneNumber at tag 1. This is the same tag and type as ActiveRequestMessage, so
    /// both messages encode to identical bytes, and whatever frames them must record which type to
    /// decode.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LogoutRequestMessage")]
    public class LogoutRequestMessage : global::ProtoBuf.IExtensible
    {

        private string _phoneNumber;
        [ProtoMember(1, IsRequired = true, Name = @"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same single required result at tag 1 as every other response here, so the bytes
    /// alone cannot tell the response types apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LogoutResponseMessage")]
    public class LogoutResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same layout as LogoutRequestMessage (phoneNumber at tag 1), so the two are
    /// interchangeable on the wire and differ only in the type the receiver picks.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActiveRequestMessage")]
    public class ActiveRequestMessage : global::ProtoBuf.IExtensible
    {

        private string _phoneNumber;
        [ProtoMember(1, IsRequired = true, Name = @"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required result, laid out like every other response in this namespace.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActiveResponseMessage")]
    public class ActiveResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Call event with callingNumber and calledNumber required. callType, phoneNumber, callId,
    /// entId and agentTel are optional and are left out when they equal their defaults of 0 or "".
    /// </summary>
    [Serializable, ProtoContract(Name = @"RingRequestMessage")]
    public class RingRequestMessage : global::ProtoBuf.IExtensible
    {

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
        /// The field starts at 0, which is its DefaultValue, so a call type of 0 is never sent and
        /// a receiver reads 0 either way.
        /// </summary>
        private int _callType = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"callType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int callType
        {
            get { return _callType; }
            set { _callType = value; }
        }
        /// <summary>
        /// The string starts as "", matching its DefaultValue, so an unsent field reads back as ""
        /// rather than null after deserialization.
        /// </summary>
        private string _phoneNumber = "";
        [ProtoMember(4, IsRequired = false, Name = @"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        private string _callId = "";
        [ProtoMember(5, IsRequired = false, Name = @"callId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string callId
        {
            get { return _callId; }
            set { _callId = value; }
        }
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
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required result for the ring request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RingResponseMessage")]
    public class RingResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses exactly the same tags, types and defaults as RingRequestMessage (tags 1 to 7), so equal
    /// values encode to equal bytes in both.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AnswerRequestMessage")]
    public class AnswerRequestMessage : global::ProtoBuf.IExtensible
    {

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
        private int _callType = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"callType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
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
        private string _callId = "";
        [ProtoMember(5, IsRequired = false, Name = @"callId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string callId
        {
            get { return _callId; }
            set { _callId = value; }
        }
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
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required result for the answer request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AnswerResponseMessage")]
    public class AnswerResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like RingRequestMessage, but it adds cause at tag 5. That pushes callId, entId and agentTel
    /// to tags 6, 7 and 8, one higher than in the ring and answer messages, so the same bytes
    /// cannot be decoded as either type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ReleaseRequestMessage")]
    public class ReleaseRequestMessage : global::ProtoBuf.IExtensible
    {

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
        private int _callType = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"callType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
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
        private int _cause = default(int);
        /// <summary>
        /// Optional, with default 0; a cause of 0 is not written and reads back as 0.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"cause", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cause
        {
            get { return _cause; }
            set { _cause = value; }
        }
        private string _callId = "";
        [ProtoMember(6, IsRequired = false, Name = @"callId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string callId
        {
            get { return _callId; }
            set { _callId = value; }
        }
        private string _entId = "";
        [ProtoMember(7, IsRequired = false, Name = @"entId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }
        private string _agentTel = "";
        [ProtoMember(8, IsRequired = false, Name = @"agentTel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string agentTel
        {
            get { return _agentTel; }
            set { _agentTel = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required result for the release request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ReleaseResponseMessage")]
    public class ReleaseResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no callType field. areaCode sits at tag 4, ahead of callId, entId and agentTel at tags 5
    /// to 7. Only callingNumber and calledNumber are required; the other strings default to "" and
    /// are omitted when empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AbandonCallRequestMessage")]
    public class AbandonCallRequestMessage : global::ProtoBuf.IExtensible
    {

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
        private string _phoneNumber = "";
        [ProtoMember(3, IsRequired = false, Name = @"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string phoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        /// <summary>
        /// An optional string that defaults to "", so an empty area code is not sent.
        /// </summary>
        private string _areaCode = "";
        [ProtoMember(4, IsRequired = false, Name = @"areaCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string areaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }
        private string _callId = "";
        [ProtoMember(5, IsRequired = false, Name = @"callId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string callId
        {
            get { return _callId; }
            set { _callId = value; }
        }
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
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required result for the abandoned-call request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AbandonCallResponseMessage")]
    public class AbandonCallResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Forced logout identified by entId and userId, both required.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ForceLogoutRequestMessage")]
    public class ForceLogoutRequestMessage : global::ProtoBuf.IExtensible
    {

        private string _entId;
        [ProtoMember(1, IsRequired = true, Name = @"entId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }
        /// <summary>
        /// Declared as ulong, unlike the long userId in LoginRequestMessage. C# needs an explicit
        /// cast between the two, and casting a negative long gives a very large ulong.
        /// </summary>
        private ulong _userId;
        [ProtoMember(2, IsRequired = true, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required result for the forced-logout request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ForceLogoutResponseMessage")]
    public class ForceLogoutResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One phone entry inside EntInfo. tel and funcs are both required strings, and nothing here
    /// defines the format of funcs.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PhoneInfo")]
    public class PhoneInfo : global::ProtoBuf.IExtensible
    {

        private string _tel;
        [ProtoMember(1, IsRequired = true, Name = @"tel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tel
        {
            get { return _tel; }
            set { _tel = value; }
        }
        private string _funcs;
        [ProtoMember(2, IsRequired = true, Name = @"funcs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string funcs
        {
            get { return _funcs; }
            set { _funcs = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups one enterprise id with its phones. entId is optional and omitted when "", and
    /// phoneList is a repeated field of PhoneInfo.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EntInfo")]
    public class EntInfo : global::ProtoBuf.IExtensible
    {

        private string _entId = "";
        [ProtoMember(1, IsRequired = false, Name = @"entId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter, so it is never null. Callers add
        /// entries through phoneList.Add, protobuf-net appends decoded items to the existing list,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly List<PhoneInfo> _phoneList = new List<PhoneInfo>();
        [ProtoMember(2, IsRequired = false, Name = @"phoneList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PhoneInfo> phoneList
        {
            get { return _phoneList; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The largest message here. It holds a repeated list of EntInfo records, required sdId, adId,
    /// sgAddress, sgPort and entType, and optional opType and appId, which are omitted when 0 or
    /// "".
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExtensionRequestMessage")]
    public class ExtensionRequestMessage : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// A repeated field at tag 1. Each EntInfo is written as its own length-delimited entry, so
        /// a receiver gets the same count in the same order.
        /// </summary>
        private readonly List<EntInfo> _entList = new List<EntInfo>();
        [ProtoMember(1, IsRequired = false, Name = @"entList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EntInfo> entList
        {
            get { return _entList; }
        }
        private long _sdId;
        /// <summary>
        /// Required here, while the sdId of the same name in LoginRequestMessage is optional with
        /// default 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"sdId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sdId
        {
            get { return _sdId; }
            set { _sdId = value; }
        }
        private long _adId;
        [ProtoMember(3, IsRequired = true, Name = @"adId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long adId
        {
            get { return _adId; }
            set { _adId = value; }
        }
        private string _sgAddress;
        [ProtoMember(4, IsRequired = true, Name = @"sgAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sgAddress
        {
            get { return _sgAddress; }
            set { _sgAddress = value; }
        }
        private int _sgPort;
        /// <summary>
        /// Carried as a plain int varint; the type itself does not limit it to any port range.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"sgPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sgPort
        {
            get { return _sgPort; }
            set { _sgPort = value; }
        }
        private int _opType = default(int);
        /// <summary>
        /// Optional with default 0, so an opType of 0 never appears on the wire.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int opType
        {
            get { return _opType; }
            set { _opType = value; }
        }
        private string _appId = "";
        [ProtoMember(7, IsRequired = false, Name = @"appId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string appId
        {
            get { return _appId; }
            set { _appId = value; }
        }
        private EntType _entType;
        /// <summary>
        /// A required enum field, so it is written even when it holds the enum's default value.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"entType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EntType entType
        {
            get { return _entType; }
            set { _entType = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required result for the extension request, encoded like every other response here.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExtensionResponseMessage")]
    public class ExtensionResponseMessage : global::ProtoBuf.IExtensible
    {

        private int _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
