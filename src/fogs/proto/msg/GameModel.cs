namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"GameModel")]
    public enum GameModel
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GM_STAND_ALONE", Value = 3)]
        GM_STAND_ALONE = 3
    }
}
