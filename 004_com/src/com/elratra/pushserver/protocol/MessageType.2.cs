/*
 * Defines the message type codes for a protocol serialized with protobuf-net, mapping each member
 * to the integer written on the wire. Members come in pairs: each odd value is a request and the
 * next even value is its response, running from 1 through 38. No member has the value 0, so
 * default(MessageType) matches no named member.
 */
using ProtoBuf;

namespace com.elratra.pushserver.protocol
{
    /// <summary>
    /// The contract Name fixes the schema name as MessageType, so the name used in protobuf schemas
    /// stays the same even if the C# type is renamed.
    /// </summary>
    [ProtoContract(Name = @"MessageType")]
    public enum MessageType
    {
        /// <summary>
        /// Each explicit ProtoEnum Value equals its C# constant, so the integer on the wire is the
        /// same as the cast value. Changing either number on an existing member breaks
        /// compatibility with peers that still use the old number.
        /// </summary>
        [ProtoEnum(Name = @"LoginRequest", Value = 1)]
        LoginRequest = 1,
        [ProtoEnum(Name = @"LoginResponse", Value = 2)]
        LoginResponse = 2,
        [ProtoEnum(Name = @"LogoutRequest", Value = 3)]
        LogoutRequest = 3,
        [ProtoEnum(Name = @"LogoutResponse", Value = 4)]
        LogoutResponse = 4,
        [ProtoEnum(Name = @"ActiveRequest", Value = 5)]
        ActiveRequest = 5,
        [ProtoEnum(Name = @"ActiveResponse", Value = 6)]
        ActiveResponse = 6,
        [ProtoEnum(Name = @"RingRequest", Value = 7)]
        RingRequest = 7,
        [ProtoEnum(Name = @"RingResponse", Value = 8)]
        RingResponse = 8,
        [ProtoEnum(Name = @"AnswerRequest", Value = 9)]
        AnswerRequest = 9,
        [ProtoEnum(Name = @"AnswerResponse", Value = 10)]
        AnswerResponse = 10,
        [ProtoEnum(Name = @"ReleaseRequest", Value = 11)]
        ReleaseRequest = 11,
        [ProtoEnum(Name = @"ReleaseResponse", Value = 12)]
        ReleaseResponse = 12,
        [ProtoEnum(Name = @"AbandonCallRequest", Value = 13)]
        AbandonCallRequest = 13,
        [ProtoEnum(Name = @"AbandonCallResponse", Value = 14)]
        AbandonCallResponse = 14,
        [ProtoEnum(Name = @"ForceLogoutRequest", Value = 15)]
        ForceLogoutRequest = 15,
        [ProtoEnum(Name = @"ForceLogoutResponse", Value = 16)]
        ForceLogoutResponse = 16,
        [ProtoEnum(Name = @"ExtensionRequest", Value = 17)]
        ExtensionRequest = 17,
        [ProtoEnum(Name = @"ExtensionResponse", Value = 18)]
        ExtensionResponse = 18,
        [ProtoEnum(Name = @"ExtensionFileRequest", Value = 19)]
        ExtensionFileRequest = 19,
        [ProtoEnum(Name = @"ExtensionFileResponse", Value = 20)]
        ExtensionFileResponse = 20,
        [ProtoEnum(Name = @"SetupRequest", Value = 21)]
        SetupRequest = 21,
        [ProtoEnum(Name = @"SetupResponse", Value = 22)]
        SetupResponse = 22,
        [ProtoEnum(Name = @"HangupSmsRequest", Value = 23)]
        HangupSmsRequest = 23,
        [ProtoEnum(Name = @"HangupSmsResponse", Value = 24)]
        HangupSmsResponse = 24,
        /// <summary>
        /// Handshake follows the same numbering as the rest: the request at 25 and its response at
        /// 26.
        /// </summary>
        [ProtoEnum(Name = @"HandshakeRequest", Value = 25)]
        HandshakeRequest = 25,
        [ProtoEnum(Name = @"HandshakeResponse", Value = 26)]
        HandshakeResponse = 26,
        [ProtoEnum(Name = @"AbandonedCallSyncRequest", Value = 27)]
        AbandonedCallSyncRequest = 27,
        [ProtoEnum(Name = @"AbandonedCallSyncResponse", Value = 28)]
        AbandonedCallSyncResponse = 28,
        [ProtoEnum(Name = @"ClientInfoSyncRequest", Value = 29)]
        ClientInfoSyncRequest = 29,
        [ProtoEnum(Name = @"ClientInfoSyncResponse", Value = 30)]
        ClientInfoSyncResponse = 30,
        [ProtoEnum(Name = @"ConnectNotifyRequest", Value = 31)]
        ConnectNotifyRequest = 31,
        [ProtoEnum(Name = @"ConnectNotifyResponse", Value = 32)]
        ConnectNotifyResponse = 32,
        [ProtoEnum(Name = @"TaskRemindRequest", Value = 33)]
        TaskRemindRequest = 33,
        [ProtoEnum(Name = @"TaskRemindResponse", Value = 34)]
        TaskRemindResponse = 34,
        [ProtoEnum(Name = @"OfflineCallRequest", Value = 35)]
        OfflineCallRequest = 35,
        [ProtoEnum(Name = @"OfflineCallResponse", Value = 36)]
        OfflineCallResponse = 36,
        [ProtoEnum(Name = @"EwapURLRequest", Value = 37)]
        EwapURLRequest = 37,
        /// <summary>
        /// The last pair ends at 38. A new pair would take 39 and 40 to keep requests odd and
        /// responses even. Reusing a number would make old and new types indistinguishable on the
        /// wire.
        /// </summary>
        [ProtoEnum(Name = @"EwapURLResponse", Value = 38)]
        EwapURLResponse = 38
  }
    
}
