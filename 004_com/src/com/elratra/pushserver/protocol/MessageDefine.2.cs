/*
 * Defines the envelope exchanged with the push server and serialized by protobuf-net under the
 * contract name MessageDefine. A header of low-numbered fields (sequence, ack, type, version and
 * three 64-bit times) sits beside one optional body property for each request or response,
 * numbered from 1001 up. Bodies are null until assigned or read from the wire, and null bodies are
 * not written, so an envelope costs only the header plus whatever bodies are set. The class does
 * not check that type agrees with which body is present. Field numbers it does not know are kept
 * in the extension store, so they are written back out when the envelope is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.elratra.pushserver.protocol
{
    /// <summary>
    /// Serializable allows the .NET runtime serializers to handle the type as well. The
    /// ProtoContract Name fixes the message name protobuf-net uses, for example when it emits a
    /// .proto schema, whatever the C# class is called.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MessageDefine")]
    public class MessageDefine : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The three required header members have no initializer, so a new instance holds zero for
        /// sequence and version and default(MessageType) for type until they are assigned or
        /// decoded.
        /// </summary>
        private uint _sequence;
        private MessageType _type;
        private uint _version;
        /// <summary>
        /// Holds unknown fields read from the wire. It stays null until GetExtensionObject is asked
        /// to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Field 1 is required, so protobuf-net writes it even when the value is 0. TwosComplement
        /// on a uint gives a plain varint after the one-byte tag 0x08: sequence 5 takes one value
        /// byte, while 300 takes two, 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }
        /// <summary>
        /// ack is optional with a declared default of 0. protobuf-net skips the field whenever the
        /// value is 0, and a reader that finds no field 2 leaves it at 0, so after decoding an ack
        /// of 0 cannot be told apart from an absent ack.
        /// </summary>
        private uint _ack = default(uint);
        /// <summary>
        /// Field 2 as a varint has the tag byte 0x10, so an ack of 1 encodes as 0x10 0x01, two
        /// bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint ack
        {
            get { return _ack; }
            set { _ack = value; }
        }
        /// <summary>
        /// type is required field 3 with tag 0x18, written as the varint of the enum's numeric
        /// value. Setting it does not set or clear any body property. The caller keeps the two in
        /// step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MessageType type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// version is required field 4 with tag 0x20. Like sequence it is always emitted, so even a
        /// version of 0 costs two bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version; }
            set { _version = value; }
        }
      
        /// <summary>
        /// Three optional unsigned times follow at fields 5 to 7. Each defaults to 0 and is omitted
        /// when it is 0. As varints they take one byte per 7 bits of value: a value near 2^40 needs
        /// six bytes plus the tag, and ulong.MaxValue needs ten.
        /// </summary>
        private ulong _begintime = default(ulong);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"begintime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong begintime
        {
            get { return _begintime; }
            set { _begintime = value; }
        }
        /// <summary>
        /// transfertime is field 6 with tag 0x30. It is stored independently of begintime and
        /// endtime, and nothing in the class orders, compares or fills in the three.
        /// </summary>
        private ulong _transfertime = default(ulong);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"transfertime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong transfertime
        {
            get { return _transfertime; }
            set { _transfertime = value; }
        }
        /// <summary>
        /// endtime is field 7 with tag 0x38. Field numbers 1 to 15 get one-byte tags, so every
        /// header field fits in that range, whereas each body below uses a number above 1000 and
        /// pays a two-byte tag.
        /// </summary>
        private ulong _endtime = default(ulong);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong endtime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }
        /// <summary>
        /// Body slots start here. Each slot is a nested-message reference set to null at first.
        /// With IsRequired false and DefaultValue(null), a null slot writes nothing, so an envelope
        /// with one body serializes just that body beside the header.
        /// </summary>
        private LoginRequestMessage _loginRequestMessage = null;
       
        /// <summary>
        /// A nested message is length-delimited (wire type 2), so field 1001 has the tag (1001
        /// &lt;&lt; 3) | 2 = 8010, which encodes as the varint 0xCA 0x3E. DataFormat.Default makes
        /// protobuf-net write the nested object behind a length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1001, IsRequired = false, Name=@"loginRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public LoginRequestMessage loginRequestMessage
        {
            get { return _loginRequestMessage; }
            set { _loginRequestMessage = value; }
        }
        /// <summary>
        /// Bodies come in request/response pairs on consecutive numbers. Each odd number carries a
        /// request and the next even number carries its response, from 1001/1002 here to 1037/1038
        /// at the end, 19 pairs in all.
        /// </summary>
        private LoginResponseMessage _loginResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1002, IsRequired = false, Name=@"loginResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public LoginResponseMessage loginResponseMessage
        {
            get { return _loginResponseMessage; }
            set { _loginResponseMessage = value; }
        }
        /// <summary>
        /// The envelope holds the assigned object itself, not a copy. Changes made to a body after
        /// it is assigned therefore appear when the envelope is serialized.
        /// </summary>
        private LogoutRequestMessage _logoutRequestMessage = null;
       
        [global::ProtoBuf.ProtoMember(1003, IsRequired = false, Name=@"logoutRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public LogoutRequestMessage logoutRequestMessage
        {
            get { return _logoutRequestMessage; }
            set { _logoutRequestMessage = value; }
        }
        private LogoutResponseMessage _logoutResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1004, IsRequired = false, Name=@"logoutResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public LogoutResponseMessage logoutResponseMessage
        {
            get { return _logoutResponseMessage; }
            set { _logoutResponseMessage = value; }
        }
        /// <summary>
        /// When field 1005 is missing from decoded input, this property stays null. Any code that
        /// reads a body has to null-check it first, even when type seems to name that body.
        /// </summary>
        private ActiveRequestMessage _activeRequestMessage = null;
       
        [global::ProtoBuf.ProtoMember(1005, IsRequired = false, Name=@"activeRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ActiveRequestMessage activeRequestMessage
        {
            get { return _activeRequestMessage; }
            set { _activeRequestMessage = value; }
        }
        private ActiveResponseMessage _activeResponseMessage = null;
       
        [global::ProtoBuf.ProtoMember(1006, IsRequired = false, Name=@"activeResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ActiveResponseMessage activeResponseMessage
        {
            get { return _activeResponseMessage; }
            set { _activeResponseMessage = value; }
        }
        /// <summary>
        /// Nothing stops more than one body from being non-null at once. Every non-null body is
        /// serialized, and a receiver gets all of them back.
        /// </summary>
        private RingRequestMessage _ringRequestMessage = null;
       
        [global::ProtoBuf.ProtoMember(1007, IsRequired = false, Name=@"ringRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public RingRequestMessage ringRequestMessage
        {
            get { return _ringRequestMessage; }
            set { _ringRequestMessage = value; }
        }
        private RingResponseMessage _ringResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1008, IsRequired = false, Name = @"ringResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public RingResponseMessage ringResponseMessage
        {
            get { return _ringResponseMessage; }
            set { _ringResponseMessage = value; }
        }
        private AnswerRequestMessage _answerRequestMessage = null;
      
        [global::ProtoBuf.ProtoMember(1009, IsRequired = false, Name=@"answerRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public AnswerRequestMessage answerRequestMessage
        {
            get { return _answerRequestMessage; }
            set { _answerRequestMessage = value; }
        }
        private AnswerResponseMessage _answerResponseMessage = null;
       
        [global::ProtoBuf.ProtoMember(1010, IsRequired = false, Name=@"answerResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public AnswerResponseMessage answerResponseMessage
        {
            get { return _answerResponseMessage; }
            set { _answerResponseMessage = value; }
        }
        /// <summary>
        /// Field numbers are the wire identity of each body. Renumbering one would make data
        /// encoded under the old number arrive in a different slot, or in the extension store if no
        /// property claims it.
        /// </summary>
        private ReleaseRequestMessage _releaseRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1011, IsRequired = false, Name = @"releaseRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ReleaseRequestMessage releaseRequestMessage
        {
            get { return _releaseRequestMessage; }
            set { _releaseRequestMessage = value; }
        }
        private ReleaseResponseMessage _releaseResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1012, IsRequired = false, Name = @"releaseResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ReleaseResponseMessage releaseResponseMessage
        {
            get { return _releaseResponseMessage; }
            set { _releaseResponseMessage = value; }
        }
        private AbandonCallRequestMessage _abandonCallRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1013, IsRequired = false, Name = @"abandonCallRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public AbandonCallRequestMessage abandonCallRequestMessage
        {
            get { return _abandonCallRequestMessage; }
            set { _abandonCallRequestMessage = value; }
        }
        private AbandonCallResponseMessage _abandonCallResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1014, IsRequired = false, Name = @"abandonCallResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public AbandonCallResponseMessage abandonCallResponseMessage
        {
            get { return _abandonCallResponseMessage; }
            set { _abandonCallResponseMessage = value; }
        }
        private ForceLogoutRequestMessage _forceLogoutRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1015, IsRequired = false, Name = @"forceLogoutRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ForceLogoutRequestMessage forceLogoutRequestMessage
        {
            get { return _forceLogoutRequestMessage; }
            set { _forceLogoutRequestMessage = value; }
        }
        private ForceLogoutResponseMessage _forceLogoutResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1016, IsRequired = false, Name = @"forceLogoutResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ForceLogoutResponseMessage forceLogoutResponseMessage
        {
            get { return _forceLogoutResponseMessage; }
            set { _forceLogoutResponseMessage = value; }
        }
        /// <summary>
        /// The tag for field 1017 is (1017 &lt;&lt; 3) | 2 = 8138. That is below 16384, so it still
        /// fits in two varint bytes, as does every number up to 2047.
        /// </summary>
        private ExtensionRequestMessage _extensionRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1017, IsRequired = false, Name = @"extensionRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ExtensionRequestMessage extensionRequestMessage
        {
            get { return _extensionRequestMessage; }
            set { _extensionRequestMessage = value; }
        }
        private ExtensionResponseMessage _extensionResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1018, IsRequired = false, Name = @"extensionResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ExtensionResponseMessage extensionResponseMessage
        {
            get { return _extensionResponseMessage; }
            set { _extensionResponseMessage = value; }
        }
        private ExtensionFileRequestMessage _extensionFileRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1019, IsRequired = false, Name = @"extensionFileRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ExtensionFileRequestMessage extensionFileRequestMessage
        {
            get { return _extensionFileRequestMessage; }
            set { _extensionFileRequestMessage = value; }
        }
        private ExtensionFileResponseMessage _extensionFileResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1020, IsRequired = false, Name = @"extensionFileResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ExtensionFileResponseMessage extensionFileResponseMessage
        {
            get { return _extensionFileResponseMessage; }
            set { _extensionFileResponseMessage = value; }
        }
        private SetupRequestMessage _setupRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1021, IsRequired = false, Name = @"setupRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public SetupRequestMessage setupRequestMessage
        {
            get { return _setupRequestMessage; }
            set { _setupRequestMessage = value; }
        }
        private SetupResponseMessage _setupResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1022, IsRequired = false, Name = @"setupResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public SetupResponseMessage setupResponseMessage
        {
            get { return _setupResponseMessage; }
            set { _setupResponseMessage = value; }
        }
        private HangupSmsRequestMessage _hangupSmsRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1023, IsRequired = false, Name = @"hangupSmsRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public HangupSmsRequestMessage hangupSmsRequestMessage
        {
            get { return _hangupSmsRequestMessage; }
            set { _hangupSmsRequestMessage = value; }
        }
        private HangupSmsResponseMessage _hangupSmsResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1024, IsRequired = false, Name = @"hangupSmsResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public HangupSmsResponseMessage hangupSmsResponseMessage
        {
            get { return _hangupSmsResponseMessage; }
            set { _hangupSmsResponseMessage = value; }
        }
        /// <summary>
        /// The handshake pair at 1025/1026 is declared like the other bodies: optional, null by
        /// default, and unrelated to the header fields as far as this class is concerned.
        /// </summary>
        private HandshakeRequestMessage _handshakeRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1025, IsRequired = false, Name = @"handshakeRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public HandshakeRequestMessage handshakeRequestMessage
        {
            get { return _handshakeRequestMessage; }
            set { _handshakeRequestMessage = value; }
        }
        private HandshakeResponseMessage _handshakeResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1026, IsRequired = false, Name = @"handshakeResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public HandshakeResponseMessage handshakeResponseMessage
        {
            get { return _handshakeResponseMessage; }
            set { _handshakeResponseMessage = value; }
        }
        private AbandonedCallSyncRequestMessage _abandonedCallSyncRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1027, IsRequired = false, Name = @"abandonedCallSyncRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public AbandonedCallSyncRequestMessage abandonedCallSyncRequestMessage
        {
            get { return _abandonedCallSyncRequestMessage; }
            set { _abandonedCallSyncRequestMessage = value; }
        }
        private AbandonedCallSyncResponseMessage _abandonedCallSyncResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1028, IsRequired = false, Name = @"abandonedCallSyncResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public AbandonedCallSyncResponseMessage abandonedCallSyncResponseMessage
        {
            get { return _abandonedCallSyncResponseMessage; }
            set { _abandonedCallSyncResponseMessage = value; }
        }
        private ClientInfoSyncRequestMessage _clientInfoSyncRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1029, IsRequired = false, Name = @"clientInfoSyncRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ClientInfoSyncRequestMessage clientInfoSyncRequestMessage
        {
            get { return _clientInfoSyncRequestMessage; }
            set { _clientInfoSyncRequestMessage = value; }
        }
        private ClientInfoSyncResponseMessage _clientInfoSyncResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1030, IsRequired = false, Name = @"clientInfoSyncResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ClientInfoSyncResponseMessage clientInfoSyncResponseMessage
        {
            get { return _clientInfoSyncResponseMessage; }
            set { _clientInfoSyncResponseMessage = value; }
        }
        private ConnectNotifyRequestMessage _connectNotifyRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1031, IsRequired = false, Name = @"connectNotifyRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ConnectNotifyRequestMessage connectNotifyRequestMessage
        {
            get { return _connectNotifyRequestMessage; }
            set { _connectNotifyRequestMessage = value; }
        }
        private ConnectNotifyResponseMessage _connectNotifyResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1032, IsRequired = false, Name = @"connectNotifyResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public ConnectNotifyResponseMessage connectNotifyResponseMessage
        {
            get { return _connectNotifyResponseMessage; }
            set { _connectNotifyResponseMessage = value; }
        }
        private TaskRemindRequestMessage _taskRemindRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1033, IsRequired = false, Name = @"taskRemindRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public TaskRemindRequestMessage taskRemindRequestMessage
        {
            get { return _taskRemindRequestMessage; }
            set { _taskRemindRequestMessage = value; }
        }
        private TaskRemindResponseMessage _taskRemindResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1034, IsRequired = false, Name = @"taskRemindResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public TaskRemindResponseMessage taskRemindResponseMessage
        {
            get { return _taskRemindResponseMessage; }
            set { _taskRemindResponseMessage = value; }
        }
        private OfflineCallRequestMessage _offlineCallRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1035, IsRequired = false, Name = @"offlineCallRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public OfflineCallRequestMessage offlineCallRequestMessage
        {
            get { return _offlineCallRequestMessage; }
            set { _offlineCallRequestMessage = value; }
        }
        private OfflineCallResponseMessage _offlineCallResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1036, IsRequired = false, Name = @"offlineCallResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public OfflineCallResponseMessage offlineCallResponseMessage
        {
            get { return _offlineCallResponseMessage; }
            set { _offlineCallResponseMessage = value; }
        }
        /// <summary>
        /// EwapURLRequestMessage at 1037 keeps the spelling of its type and proto name as given.
        /// The Name value in the attribute must match the peer's schema field name for any
        /// name-based tooling, while the binary encoding relies on the number alone.
        /// </summary>
        private EwapURLRequestMessage _ewapURLRequestMessage = null;
        [global::ProtoBuf.ProtoMember(1037, IsRequired = false, Name = @"ewapURLRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public EwapURLRequestMessage ewapURLRequestMessage
        {
            get { return _ewapURLRequestMessage; }
            set { _ewapURLRequestMessage = value; }
        }
        /// <summary>
        /// 1038 is the highest field number in use, so a new body can take the next free odd/even
        /// pair at 1039/1040 without clashing with an existing tag.
        /// </summary>
        private EwapURLResponseMessage _ewapURLResponseMessage = null;
        [global::ProtoBuf.ProtoMember(1038, IsRequired = false, Name = @"ewapURLResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public EwapURLResponseMessage ewapURLResponseMessage
        {
            get { return _ewapURLResponseMessage; }
            set { _ewapURLResponseMessage = value; }
        }
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IExtensible reference. Extensible.GetExtensionObject returns the existing store; when
        /// there is none, it creates one only if createIfMissing is true and stores it in
        /// extensionObject through the ref, and otherwise returns null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
