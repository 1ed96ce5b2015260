namespace fogs.proto.msg
{
    /// <summary>
    /// The tutorial's guides; each keeps its step in the slot of the guide schedule of its number
    /// (slot 0 is the guided match's).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GuideType")]
    public enum GuideType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GT_SINGLE_GAME", Value = 1)]
        GT_SINGLE_GAME = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"GT_ITEM", Value = 3)]
        GT_ITEM = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"GT_SEND_FLOWER", Value = 4)]
        GT_SEND_FLOWER = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"GT_FRIEND", Value = 5)]
        GT_FRIEND = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"GT_WELCOME", Value = 6)]
        GT_WELCOME = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"GT_EMAIL_TASK", Value = 7)]
        GT_EMAIL_TASK = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"GT_SKILL_INTENSIVE", Value = 8)]
        GT_SKILL_INTENSIVE = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"GT_PVE", Value = 9)]
        GT_PVE = 9
    }
}
