/*
 * Holds one protobuf-net message envelope: a header of sequence, ack, type, version and three
 * timestamps, plus one optional slot for each of 38 payload classes. Each payload slot's tag is
 * 1000 plus the matching MessageType value, so loginRequestMessage (tag 1001) lines up with
 * LoginRequest (1) and ewapURLResponseMessage (tag 1038) with EwapURLResponse (38). The class does
 * not check that type agrees with the payload that is set, or that only one payload is set;
 * whoever builds or reads an envelope keeps that pairing. Unset payloads stay null and are left
 * off the wire, while fields read from a peer that match no tag here are kept through the
 * IExtensible hook at the end.
 */
namespace com.elratra.pushserver.protocol {
  
  /// <summary>
  /// Serializable also opens the type to .NET formatters; the ProtoContract Name is the message
  /// name used in schema output, while fields are matched on the wire by tag number alone.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MessageDefine")]
  public class MessageDefine : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The three required header fields have no initializer, so a new instance starts with 0 in
    /// each; they are always written, whatever their value.
    /// </summary>
    private uint _sequence;
    /// <summary>
    /// A new instance holds 0 here, which matches no MessageType member, so type should be set
    /// before the envelope is sent.
    /// </summary>
    private MessageType _type;
    private uint _version;

    /// <summary>
    /// Optional header fields start at the same value their DefaultValue attribute names;
    /// protobuf-net skips writing a field equal to that value and leaves the initializer in place
    /// when the field is absent, so keeping the two in step makes 0 read back as 0.
    /// </summary>
    private uint _ack = default(uint);
    /// <summary>
    /// The timestamp fields are ulong and go out as 8-byte fixed64 values when not 0.
    /// </summary>
    private ulong _begintime = default(ulong);
    private ulong _transfertime = default(ulong);
    private ulong _endtime = default(ulong);
    /// <summary>
    /// Every payload slot starts null, matching its DefaultValue(null), so an envelope carries only
    /// the payloads that were assigned.
    /// </summary>
    private LoginRequestMessage _loginRequestMessage = null;
    private LoginResponseMessage _loginResponseMessage = null;
    private LogoutRequestMessage _logoutRequestMessage = null;
    private LogoutResponseMessage _logoutResponseMessage = null;
    private ActiveRequestMessage _activeRequestMessage = null;
    private ActiveResponseMessage _activeResponseMessage = null;
    private RingRequestMessage _ringRequestMessage = null;
    private RingResponseMessage _ringResponseMessage = null;
    private AnswerRequestMessage _answerRequestMessage = null;
    private AnswerResponseMessage _answerResponseMessage = null;
    private ReleaseRequestMessage _releaseRequestMessage = null;
    private ReleaseResponseMessage _releaseResponseMessage = null;
    private AbandonCallRequestMessage _abandonCallRequestMessage = null;
    private AbandonCallResponseMessage _abandonCallResponseMessage = null;
    private ForceLogoutRequestMessage _forceLogoutRequestMessage = null;
    private ForceLogoutResponseMessage _forceLogoutResponseMessage = null;
    private ExtensionRequestMessage _extensionRequestMessage = null;
    private ExtensionResponseMessage _extensionResponseMessage = null;
    private ExtensionFileRequestMessage _extensionFileRequestMessage = null;
    private ExtensionFileResponseMessage _extensionFileResponseMessage = null;
    private SetupRequestMessage _setupRequestMessage = null;
    private SetupResponseMessage _setupResponseMessage = null;
    private HangupSmsRequestMessage _hangupSmsRequestMessage = null;
    private HangupSmsResponseMessage _hangupSmsResponseMessage = null;
    private HandshakeRequestMessage _handshakeRequestMessage = null;
    private HandshakeResponseMessage _handshakeResponseMessage = null;
    private AbandonedCallSyncRequestMessage _abandonedCallSyncRequestMessage = null;
    private AbandonedCallSyncResponseMessage _abandonedCallSyncResponseMessage = null;
    private ClientInfoSyncRequestMessage _clientInfoSyncRequestMessage = null;
    private ClientInfoSyncResponseMessage _clientInfoSyncResponseMessage = null;
    private ConnectNotifyRequestMessage _connectNotifyRequestMessage = null;
    private ConnectNotifyResponseMessage _connectNotifyResponseMessage = null;
    private TaskRemindRequestMessage _taskRemindRequestMessage = null;
    private TaskRemindResponseMessage _taskRemindResponseMessage = null;
    private OfflineCallRequestMessage _offlineCallRequestMessage = null;
    private OfflineCallResponseMessage _offlineCallResponseMessage = null;
    private EwapURLRequestMessage _ewapURLRequestMessage = null;
    private EwapURLResponseMessage _ewapURLResponseMessage = null;
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when reading; it sets
    /// nothing, so every field keeps its initializer until the stream overwrites it.
    /// </summary>
    public MessageDefine() {
    }

    /// <summary>
    /// Tag 1 is required, so it is written even when 0; FixedSize makes it a 4-byte fixed32 rather
    /// than a varint, so its encoded length does not depend on the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public uint sequence {
      get { return _sequence; }
      set { _sequence = value; }
    }
    /// <summary>
    /// Tag 2 is optional and left out when 0 because of the DefaultValue, so a reader cannot tell
    /// an explicit 0 from an absent ack.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ack", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ack {
      get { return _ack; }
      set { _ack = value; }
    }
    /// <summary>
    /// Tag 3 tells a reader which payload slot to look at: the slot tag is 1000 plus this value,
    /// e.g. RingResponse (8) pairs with ringResponseMessage at tag 1008.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public MessageType type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Tag 4 is required like sequence and type; the class stores whatever is assigned and checks
    /// nothing about it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public uint version {
      get { return _version; }
      set { _version = value; }
    }
    /// <summary>
    /// Tags 5 to 7 are fixed64, each taking 8 bytes when present; a value of 0 is not written at
    /// all, so 0 and absent read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"begintime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong begintime {
      get { return _begintime; }
      set { _begintime = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"transfertime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong transfertime {
      get { return _transfertime; }
      set { _transfertime = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"endtime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong endtime {
      get { return _endtime; }
      set { _endtime = value; }
    }
    /// <summary>
    /// Payload tags run from 1001 to 1038 with no gaps, leaving tags 8 to 1000 unused by this
    /// class; DataFormat.Default writes each payload as a length-prefixed nested message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1001, IsRequired = false, Name=@"loginRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public LoginRequestMessage loginRequestMessage {
      get { return _loginRequestMessage; }
      // Assigning null clears the slot, so the payload is left out of the next serialization.
      set { _loginRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1002, IsRequired = false, Name=@"loginResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public LoginResponseMessage loginResponseMessage {
      get { return _loginResponseMessage; }
      set { _loginResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1003 is 1000 plus LogoutRequest (3); the response slot follows at 1004 for
    /// LogoutResponse (4).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1003, IsRequired = false, Name=@"logoutRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public LogoutRequestMessage logoutRequestMessage {
      get { return _logoutRequestMessage; }
      set { _logoutRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1004, IsRequired = false, Name=@"logoutResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public LogoutResponseMessage logoutResponseMessage {
      get { return _logoutResponseMessage; }
      set { _logoutResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1005 is 1000 plus ActiveRequest (5); reading an envelope whose type is ActiveRequest
    /// means looking here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1005, IsRequired = false, Name=@"activeRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ActiveRequestMessage activeRequestMessage {
      get { return _activeRequestMessage; }
      set { _activeRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1006, IsRequired = false, Name=@"activeResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ActiveResponseMessage activeResponseMessage {
      get { return _activeResponseMessage; }
      set { _activeResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1007 is 1000 plus RingRequest (7); each request slot has an odd tag and its response the
    /// next even tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1007, IsRequired = false, Name=@"ringRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public RingRequestMessage ringRequestMessage {
      get { return _ringRequestMessage; }
      set { _ringRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1008, IsRequired = false, Name=@"ringResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public RingResponseMessage ringResponseMessage {
      get { return _ringResponseMessage; }
      set { _ringResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1009 is 1000 plus AnswerRequest (9); like every payload slot, it is null unless the
    /// stream contained this tag or a caller set it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1009, IsRequired = false, Name=@"answerRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public AnswerRequestMessage answerRequestMessage {
      get { return _answerRequestMessage; }
      set { _answerRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1010, IsRequired = false, Name=@"answerResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public AnswerResponseMessage answerResponseMessage {
      get { return _answerResponseMessage; }
      set { _answerResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1011 is 1000 plus ReleaseRequest (11).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1011, IsRequired = false, Name=@"releaseRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ReleaseRequestMessage releaseRequestMessage {
      get { return _releaseRequestMessage; }
      set { _releaseRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1012, IsRequired = false, Name=@"releaseResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ReleaseResponseMessage releaseResponseMessage {
      get { return _releaseResponseMessage; }
      set { _releaseResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1013 is 1000 plus AbandonCallRequest (13); it is a different slot from
    /// abandonedCallSyncRequestMessage at tag 1027.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1013, IsRequired = false, Name=@"abandonCallRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public AbandonCallRequestMessage abandonCallRequestMessage {
      get { return _abandonCallRequestMessage; }
      set { _abandonCallRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1014, IsRequired = false, Name=@"abandonCallResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public AbandonCallResponseMessage abandonCallResponseMessage {
      get { return _abandonCallResponseMessage; }
      set { _abandonCallResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1015 is 1000 plus ForceLogoutRequest (15).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1015, IsRequired = false, Name=@"forceLogoutRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ForceLogoutRequestMessage forceLogoutRequestMessage {
      get { return _forceLogoutRequestMessage; }
      set { _forceLogoutRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1016, IsRequired = false, Name=@"forceLogoutResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ForceLogoutResponseMessage forceLogoutResponseMessage {
      get { return _forceLogoutResponseMessage; }
      set { _forceLogoutResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1017 is 1000 plus ExtensionRequest (17); extensionFileRequestMessage is a separate slot
    /// at 1019.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1017, IsRequired = false, Name=@"extensionRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ExtensionRequestMessage extensionRequestMessage {
      get { return _extensionRequestMessage; }
      set { _extensionRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1018, IsRequired = false, Name=@"extensionResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ExtensionResponseMessage extensionResponseMessage {
      get { return _extensionResponseMessage; }
      set { _extensionResponseMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1019, IsRequired = false, Name=@"extensionFileRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ExtensionFileRequestMessage extensionFileRequestMessage {
      get { return _extensionFileRequestMessage; }
      set { _extensionFileRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1020, IsRequired = false, Name=@"extensionFileResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ExtensionFileResponseMessage extensionFileResponseMessage {
      get { return _extensionFileResponseMessage; }
      set { _extensionFileResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1021 is 1000 plus SetupRequest (21).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1021, IsRequired = false, Name=@"setupRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public SetupRequestMessage setupRequestMessage {
      get { return _setupRequestMessage; }
      set { _setupRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1022, IsRequired = false, Name=@"setupResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public SetupResponseMessage setupResponseMessage {
      get { return _setupResponseMessage; }
      set { _setupResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1023 is 1000 plus HangupSmsRequest (23).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1023, IsRequired = false, Name=@"hangupSmsRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public HangupSmsRequestMessage hangupSmsRequestMessage {
      get { return _hangupSmsRequestMessage; }
      set { _hangupSmsRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1024, IsRequired = false, Name=@"hangupSmsResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public HangupSmsResponseMessage hangupSmsResponseMessage {
      get { return _hangupSmsResponseMessage; }
      set { _hangupSmsResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1025 is 1000 plus HandshakeRequest (25); the header fields are written alongside it just
    /// as for any other payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1025, IsRequired = false, Name=@"handshakeRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public HandshakeRequestMessage handshakeRequestMessage {
      get { return _handshakeRequestMessage; }
      set { _handshakeRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1026, IsRequired = false, Name=@"handshakeResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public HandshakeResponseMessage handshakeResponseMessage {
      get { return _handshakeResponseMessage; }
      set { _handshakeResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1027 is 1000 plus AbandonedCallSyncRequest (27).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1027, IsRequired = false, Name=@"abandonedCallSyncRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public AbandonedCallSyncRequestMessage abandonedCallSyncRequestMessage {
      get { return _abandonedCallSyncRequestMessage; }
      set { _abandonedCallSyncRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1028, IsRequired = false, Name=@"abandonedCallSyncResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public AbandonedCallSyncResponseMessage abandonedCallSyncResponseMessage {
      get { return _abandonedCallSyncResponseMessage; }
      set { _abandonedCallSyncResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1029 is 1000 plus ClientInfoSyncRequest (29).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1029, IsRequired = false, Name=@"clientInfoSyncRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ClientInfoSyncRequestMessage clientInfoSyncRequestMessage {
      get { return _clientInfoSyncRequestMessage; }
      set { _clientInfoSyncRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1030, IsRequired = false, Name=@"clientInfoSyncResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ClientInfoSyncResponseMessage clientInfoSyncResponseMessage {
      get { return _clientInfoSyncResponseMessage; }
      set { _clientInfoSyncResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1031 is 1000 plus ConnectNotifyRequest (31).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1031, IsRequired = false, Name=@"connectNotifyRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ConnectNotifyRequestMessage connectNotifyRequestMessage {
      get { return _connectNotifyRequestMessage; }
      set { _connectNotifyRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1032, IsRequired = false, Name=@"connectNotifyResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public ConnectNotifyResponseMessage connectNotifyResponseMessage {
      get { return _connectNotifyResponseMessage; }
      set { _connectNotifyResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1033 is 1000 plus TaskRemindRequest (33).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1033, IsRequired = false, Name=@"taskRemindRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public TaskRemindRequestMessage taskRemindRequestMessage {
      get { return _taskRemindRequestMessage; }
      set { _taskRemindRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1034, IsRequired = false, Name=@"taskRemindResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public TaskRemindResponseMessage taskRemindResponseMessage {
      get { return _taskRemindResponseMessage; }
      set { _taskRemindResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1035 is 1000 plus OfflineCallRequest (35).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1035, IsRequired = false, Name=@"offlineCallRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public OfflineCallRequestMessage offlineCallRequestMessage {
      get { return _offlineCallRequestMessage; }
      set { _offlineCallRequestMessage = value; }
    }
    [global::ProtoBuf.ProtoMember(1036, IsRequired = false, Name=@"offlineCallResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public OfflineCallResponseMessage offlineCallResponseMessage {
      get { return _offlineCallResponseMessage; }
      set { _offlineCallResponseMessage = value; }
    }
    /// <summary>
    /// Tag 1037 is 1000 plus EwapURLRequest (37).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1037, IsRequired = false, Name=@"ewapURLRequestMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public EwapURLRequestMessage ewapURLRequestMessage {
      get { return _ewapURLRequestMessage; }
      set { _ewapURLRequestMessage = value; }
    }
    /// <summary>
    /// Tag 1038 is the highest payload tag, pairing with EwapURLResponse (38), the last MessageType
    /// member; a new payload slot would take 1039 to keep the pattern.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1038, IsRequired = false, Name=@"ewapURLResponseMessage", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public EwapURLResponseMessage ewapURLResponseMessage {
      get { return _ewapURLResponseMessage; }
      set { _ewapURLResponseMessage = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that match no tag declared in this class; it stays null
    /// until protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reached only through the IExtensible interface; with
    /// createIfMissing true the helper creates the store and writes it back through the ref field,
    /// with false it returns the current field, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
