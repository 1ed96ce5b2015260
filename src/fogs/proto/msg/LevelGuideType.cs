namespace fogs.proto.msg
{
    /// <summary>
    /// The practice levels that teach the game; a character's level_guide lists those passed.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LevelGuideType")]
    public enum LevelGuideType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"BASE_GAME_RULE", Value = 1)]
        BASE_GAME_RULE = 1
    }
}
