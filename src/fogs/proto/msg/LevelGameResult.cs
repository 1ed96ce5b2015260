/*
 * Lists the three outcomes of a level game with wire values 1 to 3; 0 is not a member, so a
 * default value of this enum matches none of them.
 */
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"LevelGameResult")]
    public enum LevelGameResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"LevelGameResult_Win", Value = 1)]
        LevelGameResult_Win = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"LevelGameResult_Lose", Value = 2)]
        LevelGameResult_Lose = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"LevelGameResult_Draw", Value = 3)]
        LevelGameResult_Draw = 3
    }
}
