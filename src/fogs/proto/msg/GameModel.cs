namespace fogs.proto.msg
{
    /// <summary>
    /// How a match is played: against other players from a room, or alone.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GameModel")]
    public enum GameModel
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GM_PVP", Value = 1)]
        GM_PVP = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"GM_STAND_ALONE", Value = 2)]
        GM_STAND_ALONE = 2
    }
}
