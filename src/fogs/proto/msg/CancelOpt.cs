namespace fogs.proto.msg
{
    /// <summary>
    /// A choice on a cell that the player declines.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CancelOpt")]
    public enum CancelOpt
    {
        [global::ProtoBuf.ProtoEnum(Name = @"CL_FLY_TO", Value = 1)]
        CL_FLY_TO = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CL_HOLD_OLMPIC", Value = 2)]
        CL_HOLD_OLMPIC = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CL_START", Value = 3)]
        CL_START = 3
    }
}
