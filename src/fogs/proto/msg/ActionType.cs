namespace fogs.proto.msg
{
    /// <summary>
    /// What a player does to another in the room.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ActionType")]
    public enum ActionType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"AT_KICK", Value = 1)]
        AT_KICK = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"AT_GREET", Value = 2)]
        AT_GREET = 2
    }
}
