/*
 * Protobuf enum for PlayerSetAuto.type: 1 turns auto-play on, 2 turns it off, and no member is 0.
 */
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"PlayerSetAutoType")]
    public enum PlayerSetAutoType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ENABLE_AUTO", Value = 1)]
        ENABLE_AUTO = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"DISABLE_AUTO", Value = 2)]
        DISABLE_AUTO = 2
    }
}
