/*
 * Protobuf enum whose wire values 1 to 11 equal the C# values; PromptPlayerOpt carries it in
 * opt_type.
 */
namespace fogs.proto.msg
{
    /// <summary>
    /// The decision a game server's prompt asks of a player, by the cell the player stopped on.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PlayerOptType")]
    public enum PlayerOptType
    {
        /// <summary>
        /// No member is 0, so a PlayerOptType field that was never set holds a value outside this
        /// list.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_BUY_LAND", Value = 1)]
        OPT_BUY_LAND = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_BUILD_LANDMARK", Value = 2)]
        OPT_BUILD_LANDMARK = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_FORCE_OCCUPY", Value = 3)]
        OPT_FORCE_OCCUPY = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_BUY_PARK", Value = 4)]
        OPT_BUY_PARK = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_ESCAPE_PRISON", Value = 5)]
        OPT_ESCAPE_PRISON = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_IN_PRISON", Value = 6)]
        OPT_IN_PRISON = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_FLY", Value = 7)]
        OPT_FLY = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_IN_AIRPORT", Value = 8)]
        OPT_IN_AIRPORT = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_PAY_TAX", Value = 9)]
        OPT_PAY_TAX = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_HOLD_OLYMPIC", Value = 10)]
        OPT_HOLD_OLYMPIC = 10,
        /// <summary>
        /// The highest value; a new member needs a fresh number, because renumbering an existing
        /// one changes what older readers decode.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"OPT_START", Value = 11)]
        OPT_START = 11
    }
}
