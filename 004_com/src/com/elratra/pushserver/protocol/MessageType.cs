/*
 * Lists the 38 message kinds carried in MessageDefine.type, numbered 1 to 38 with no zero member,
 * so 0 names no kind; a message whose type is n carries its payload in the MessageDefine slot
 * tagged 1000 plus n.
 */
namespace com.elratra.pushserver.protocol {
  
  [global::ProtoBuf.ProtoContract(Name=@"MessageType")]
  public enum MessageType {
    
    /// <summary>
    /// Each ProtoEnum Value equals its C# value, so the number on the wire matches the integer the
    /// enum casts to; changing one without the other would make the wire number and the cast
    /// disagree.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LoginRequest", Value=1)]
    LoginRequest = 1,
    /// <summary>
    /// Members come in request/response pairs: each odd value is a request and the next even value
    /// its response, e.g. HandshakeRequest 25 and HandshakeResponse 26.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LoginResponse", Value=2)]
    LoginResponse = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"LogoutRequest", Value=3)]
    LogoutRequest = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"LogoutResponse", Value=4)]
    LogoutResponse = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ActiveRequest", Value=5)]
    ActiveRequest = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ActiveResponse", Value=6)]
    ActiveResponse = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"RingRequest", Value=7)]
    RingRequest = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"RingResponse", Value=8)]
    RingResponse = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"AnswerRequest", Value=9)]
    AnswerRequest = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"AnswerResponse", Value=10)]
    AnswerResponse = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"ReleaseRequest", Value=11)]
    ReleaseRequest = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"ReleaseResponse", Value=12)]
    ReleaseResponse = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"AbandonCallRequest", Value=13)]
    AbandonCallRequest = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"AbandonCallResponse", Value=14)]
    AbandonCallResponse = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"ForceLogoutRequest", Value=15)]
    ForceLogoutRequest = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"ForceLogoutResponse", Value=16)]
    ForceLogoutResponse = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"ExtensionRequest", Value=17)]
    ExtensionRequest = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"ExtensionResponse", Value=18)]
    ExtensionResponse = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"ExtensionFileRequest", Value=19)]
    ExtensionFileRequest = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"ExtensionFileResponse", Value=20)]
    ExtensionFileResponse = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"SetupRequest", Value=21)]
    SetupRequest = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"SetupResponse", Value=22)]
    SetupResponse = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"HangupSmsRequest", Value=23)]
    HangupSmsRequest = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"HangupSmsResponse", Value=24)]
    HangupSmsResponse = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"HandshakeRequest", Value=25)]
    HandshakeRequest = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"HandshakeResponse", Value=26)]
    HandshakeResponse = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"AbandonedCallSyncRequest", Value=27)]
    AbandonedCallSyncRequest = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"AbandonedCallSyncResponse", Value=28)]
    AbandonedCallSyncResponse = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"ClientInfoSyncRequest", Value=29)]
    ClientInfoSyncRequest = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"ClientInfoSyncResponse", Value=30)]
    ClientInfoSyncResponse = 30,
    [global::ProtoBuf.ProtoEnum(Name=@"ConnectNotifyRequest", Value=31)]
    ConnectNotifyRequest = 31,
    [global::ProtoBuf.ProtoEnum(Name=@"ConnectNotifyResponse", Value=32)]
    ConnectNotifyResponse = 32,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskRemindRequest", Value=33)]
    TaskRemindRequest = 33,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskRemindResponse", Value=34)]
    TaskRemindResponse = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"OfflineCallRequest", Value=35)]
    OfflineCallRequest = 35,
    [global::ProtoBuf.ProtoEnum(Name=@"OfflineCallResponse", Value=36)]
    OfflineCallResponse = 36,
    [global::ProtoBuf.ProtoEnum(Name=@"EwapURLRequest", Value=37)]
    EwapURLRequest = 37,
    /// <summary>
    /// 38 is the highest value; a new kind would keep the pattern with a member here and a
    /// MessageDefine slot tagged 1000 plus its value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EwapURLResponse", Value=38)]
    EwapURLResponse = 38
  }
  
}
