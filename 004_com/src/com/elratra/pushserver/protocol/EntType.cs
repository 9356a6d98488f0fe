/*
 * Three protobuf-net enum values, 1 to 3, whose wire values equal their C# values, with no zero
 * member.
 */
namespace com.elratra.pushserver.protocol {
  
  [global::ProtoBuf.ProtoContract(Name=@"EntType")]
  public enum EntType {
    
    [global::ProtoBuf.ProtoEnum(Name=@"CENTRE", Value=1)]
    CENTRE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"COMMON", Value=2)]
    COMMON = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"OTHER", Value=3)]
    OTHER = 3
  }
  
}
