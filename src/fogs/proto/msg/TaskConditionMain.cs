#pragma warning disable CS1591, CS0612

#region Designer generated code

using System;
using ProtoBuf;
namespace fogs.proto.msg
{
  /// <summary>
  /// Only tag numbers appear in the encoded bytes. Neither this contract name nor any member Name
  /// string is written, so renaming them leaves existing data readable.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TaskConditionMain")]
  [global::System.Serializable]
  public class TaskConditionMain : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With every counter at its zero default and no retained unknown fields, a new instance
    /// serializes to an empty byte sequence, and an empty input deserializes to an all-zero
    /// instance.
    /// </summary>
    public TaskConditionMain() {}
    
    private uint _level_reach = default(uint);
    /// <summary>
    /// Tag 1 encodes its key as (1 &lt;&lt; 3) | 0 = 0x08. A level_reach of 7 is written as the two
    /// bytes 0x08 0x07.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_reach
    {
      // The setter stores the value as given. A caller incrementing uint.MaxValue in the default
      // unchecked context wraps to 0, and that 0 is then omitted on write like an unset counter.
      get { return _level_reach; }
      set { _level_reach = value; }
    }

    /// <summary>
    /// Tag 2 has key byte 0x10. Because zero is skipped, a reader cannot tell a counter explicitly
    /// set to zero from one never set.
    /// </summary>
    private uint _honour_reach = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"honour_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint honour_reach
    {
      get { return _honour_reach; }
      set { _honour_reach = value; }
    }

    private uint _charm_reach = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"charm_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint charm_reach
    {
      get { return _charm_reach; }
      set { _charm_reach = value; }
    }

    private uint _friends_reach = default(uint);
    /// <summary>
    /// friends_reach at tag 4 and sendout_friends_reach at tag 5 are separate fields. Writing one
    /// never changes the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friends_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friends_reach
    {
      get { return _friends_reach; }
      set { _friends_reach = value; }
    }

    private uint _sendout_friends_reach = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sendout_friends_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sendout_friends_reach
    {
      get { return _sendout_friends_reach; }
      set { _sendout_friends_reach = value; }
    }

    private uint _sendout_flower_reach = default(uint);
    /// <summary>
    /// Here this name is tag 6, key byte 0x30, while in TaskConditionDaily it is tag 1. A reader
    /// must use the same contract that wrote the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sendout_flower_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sendout_flower_reach
    {
      get { return _sendout_flower_reach; }
      set { _sendout_flower_reach = value; }
    }

    private uint _game_round = default(uint);
    /// <summary>
    /// The round, win and loss counters at tags 7 to 9 are stored independently. A round count of 3
    /// with 1 win and 1 loss is kept exactly as set, and nothing checks that wins plus losses stay
    /// within the round count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"game_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint game_round
    {
      get { return _game_round; }
      set { _game_round = value; }
    }

    private uint _game_win_round = default(uint);
    /// <summary>
    /// Tag 8 here, tag 9 in TaskConditionDaily. The same property name therefore maps to different
    /// keys, 0x40 here and 0x48 there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"game_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint game_win_round
    {
      get { return _game_win_round; }
      set { _game_win_round = value; }
    }

    private uint _game_lost_round = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"game_lost_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint game_lost_round
    {
      get { return _game_lost_round; }
      set { _game_lost_round = value; }
    }

    private uint _primary_round = default(uint);
    /// <summary>
    /// Tags 10 to 12 repeat the round, win and loss layout with no cross-checks. Tag 10 has key
    /// byte 0x50.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"primary_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint primary_round
    {
      get { return _primary_round; }
      set { _primary_round = value; }
    }

    private uint _primary_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"primary_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint primary_win_round
    {
      get { return _primary_win_round; }
      set { _primary_win_round = value; }
    }

    private uint _primary_lost_round = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"primary_lost_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint primary_lost_round
    {
      get { return _primary_lost_round; }
      set { _primary_lost_round = value; }
    }

    private uint _middle_round = default(uint);
    /// <summary>
    /// Tags 13 to 15 continue the same layout. Tag 15, key byte 0x78, is the last tag whose key
    /// fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"middle_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint middle_round
    {
      get { return _middle_round; }
      set { _middle_round = value; }
    }

    private uint _middle_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"middle_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint middle_win_round
    {
      get { return _middle_win_round; }
      set { _middle_win_round = value; }
    }

    private uint _middle_lost_round = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"middle_lost_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint middle_lost_round
    {
      get { return _middle_lost_round; }
      set { _middle_lost_round = value; }
    }

    private uint _advanced_round = default(uint);
    /// <summary>
    /// Tag 16 is the first tag needing a two-byte key: (16 &lt;&lt; 3) | 0 = 128, written as 0x80
    /// 0x01. This and every later counter costs one more byte than tags 1 to 15 whenever it is
    /// nonzero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"advanced_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advanced_round
    {
      get { return _advanced_round; }
      set { _advanced_round = value; }
    }

    private uint _advanced_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"advanced_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advanced_win_round
    {
      get { return _advanced_win_round; }
      set { _advanced_win_round = value; }
    }

    private uint _advanced_lost_round = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"advanced_lost_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advanced_lost_round
    {
      get { return _advanced_lost_round; }
      set { _advanced_lost_round = value; }
    }

    private uint _friend_team_round = default(uint);
    /// <summary>
    /// Tag 19 here, tag 4 in TaskConditionDaily. Daily bytes decoded as a Main would put this value
    /// into friends_reach instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"friend_team_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_team_round
    {
      get { return _friend_team_round; }
      set { _friend_team_round = value; }
    }

    private uint _friend_team_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"friend_team_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_team_win_round
    {
      get { return _friend_team_win_round; }
      set { _friend_team_win_round = value; }
    }

    private uint _friend_team_lost_round = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"friend_team_lost_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_team_lost_round
    {
      get { return _friend_team_lost_round; }
      set { _friend_team_lost_round = value; }
    }

    private uint _friend_single_round = default(uint);
    /// <summary>
    /// Tag 22 here, tag 6 in TaskConditionDaily. In this class tag 6 is sendout_flower_reach, so
    /// the value would move there on a cross-read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"friend_single_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_single_round
    {
      get { return _friend_single_round; }
      set { _friend_single_round = value; }
    }

    private uint _friend_single_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"friend_single_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_single_win_round
    {
      get { return _friend_single_win_round; }
      set { _friend_single_win_round = value; }
    }

    private uint _friend_single_lost_round = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"friend_single_lost_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_single_lost_round
    {
      get { return _friend_single_lost_round; }
      set { _friend_single_lost_round = value; }
    }

    private uint _instant_team_round = default(uint);
    /// <summary>
    /// Tag 25 here, tag 3 in TaskConditionDaily, where a cross-read would put it into charm_reach.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"instant_team_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint instant_team_round
    {
      get { return _instant_team_round; }
      set { _instant_team_round = value; }
    }

    private uint _instant_team_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"instant_team_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint instant_team_win_round
    {
      get { return _instant_team_win_round; }
      set { _instant_team_win_round = value; }
    }

    private uint _instant_team_lost_round = default(uint);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"instant_team_lost_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint instant_team_lost_round
    {
      get { return _instant_team_lost_round; }
      set { _instant_team_lost_round = value; }
    }

    private uint _instant_single_round = default(uint);
    /// <summary>
    /// Tag 28 here, tag 5 in TaskConditionDaily, where a cross-read would put it into
    /// sendout_friends_reach.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"instant_single_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint instant_single_round
    {
      get { return _instant_single_round; }
      set { _instant_single_round = value; }
    }

    private uint _instant_single_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"instant_single_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint instant_single_win_round
    {
      get { return _instant_single_win_round; }
      set { _instant_single_win_round = value; }
    }

    private uint _instant_single_lost_round = default(uint);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"instant_single_lost_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint instant_single_lost_round
    {
      get { return _instant_single_lost_round; }
      set { _instant_single_lost_round = value; }
    }

    private uint _one_area_win_round = default(uint);
    /// <summary>
    /// Tag 31 here and tag 7 in TaskConditionDaily. The next counter, three_colors_win_round, is
    /// likewise tag 32 here and tag 8 there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"one_area_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint one_area_win_round
    {
      get { return _one_area_win_round; }
      set { _one_area_win_round = value; }
    }

    private uint _three_colors_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"three_colors_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint three_colors_win_round
    {
      get { return _three_colors_win_round; }
      set { _three_colors_win_round = value; }
    }

    private uint _all_parks_win_round = default(uint);
    /// <summary>
    /// Tag 33 has no counterpart in TaskConditionDaily. A Daily reader given these bytes keeps it
    /// only as an unknown field in its extension store.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"all_parks_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint all_parks_win_round
    {
      get { return _all_parks_win_round; }
      set { _all_parks_win_round = value; }
    }

    private uint _olympic_event = default(uint);
    /// <summary>
    /// Tags 34 to 51 are eighteen separate varint counters handled exactly like the earlier ones.
    /// They share no state and impose no order on their values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"olympic_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint olympic_event
    {
      get { return _olympic_event; }
      set { _olympic_event = value; }
    }

    private uint _imprison_event = default(uint);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"imprison_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint imprison_event
    {
      get { return _imprison_event; }
      set { _imprison_event = value; }
    }

    private uint _air_travel_event = default(uint);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"air_travel_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint air_travel_event
    {
      get { return _air_travel_event; }
      set { _air_travel_event = value; }
    }

    private uint _to_olympic_evevnt = default(uint);
    /// <summary>
    /// Renaming this property in C# leaves the encoded bytes unchanged, because only tag 37 is
    /// written. Changing the tag number would make earlier encoded data land in the wrong field or
    /// be kept as unknown.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"to_olympic_evevnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint to_olympic_evevnt
    {
      get { return _to_olympic_evevnt; }
      set { _to_olympic_evevnt = value; }
    }

    private uint _exchange_city_event = default(uint);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"exchange_city_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exchange_city_event
    {
      get { return _exchange_city_event; }
      set { _exchange_city_event = value; }
    }

    private uint _tollage_event = default(uint);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"tollage_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tollage_event
    {
      get { return _tollage_event; }
      set { _tollage_event = value; }
    }

    private uint _start_point_event = default(uint);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"start_point_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_point_event
    {
      get { return _start_point_event; }
      set { _start_point_event = value; }
    }

    private uint _auctioned_event = default(uint);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"auctioned_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint auctioned_event
    {
      get { return _auctioned_event; }
      set { _auctioned_event = value; }
    }

    private uint _earthquake = default(uint);
    /// <summary>
    /// Tag 42 has key value 42 &lt;&lt; 3 = 336, written as 0xD0 0x02, followed by the varint of
    /// the count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"earthquake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint earthquake
    {
      get { return _earthquake; }
      set { _earthquake = value; }
    }

    private uint _power_cut_event = default(uint);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"power_cut_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint power_cut_event
    {
      get { return _power_cut_event; }
      set { _power_cut_event = value; }
    }

    private uint _sand_storm_event = default(uint);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"sand_storm_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sand_storm_event
    {
      get { return _sand_storm_event; }
      set { _sand_storm_event = value; }
    }

    private uint _relief_event = default(uint);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"relief_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint relief_event
    {
      get { return _relief_event; }
      set { _relief_event = value; }
    }

    private uint _double_tolls_event = default(uint);
    /// <summary>
    /// Each counter is an independent uint, so two counters with similar names can hold unrelated
    /// values. Code that compares them must not assume any relation the contract does not keep.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"double_tolls_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint double_tolls_event
    {
      get { return _double_tolls_event; }
      set { _double_tolls_event = value; }
    }

    private uint _donate_city_event = default(uint);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"donate_city_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint donate_city_event
    {
      get { return _donate_city_event; }
      set { _donate_city_event = value; }
    }

    private uint _defense_card_event = default(uint);
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"defense_card_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint defense_card_event
    {
      get { return _defense_card_event; }
      set { _defense_card_event = value; }
    }

    private uint _protect_card_event = default(uint);
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"protect_card_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint protect_card_event
    {
      get { return _protect_card_event; }
      set { _protect_card_event = value; }
    }

    private uint _discount_card_event = default(uint);
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"discount_card_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint discount_card_event
    {
      get { return _discount_card_event; }
      set { _discount_card_event = value; }
    }

    private uint _escape_card_event = default(uint);
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"escape_card_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint escape_card_event
    {
      get { return _escape_card_event; }
      set { _escape_card_event = value; }
    }

    private uint _d_item_max_num = default(uint);
    /// <summary>
    /// Tags 52 to 57 are six independent counters. Nothing enforces any ordering or bound between
    /// their values, and each ranges over the full uint range, 0 to 4294967295.
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"d_item_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint d_item_max_num
    {
      get { return _d_item_max_num; }
      set { _d_item_max_num = value; }
    }

    private uint _c_item_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"c_item_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint c_item_max_num
    {
      get { return _c_item_max_num; }
      set { _c_item_max_num = value; }
    }

    private uint _b_item_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"b_item_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint b_item_max_num
    {
      get { return _b_item_max_num; }
      set { _b_item_max_num = value; }
    }

    private uint _a_item_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"a_item_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint a_item_max_num
    {
      get { return _a_item_max_num; }
      set { _a_item_max_num = value; }
    }

    private uint _s_item_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"s_item_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint s_item_max_num
    {
      get { return _s_item_max_num; }
      set { _s_item_max_num = value; }
    }

    private uint _ss_item_max_num = default(uint);
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"ss_item_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ss_item_max_num
    {
      get { return _ss_item_max_num; }
      set { _ss_item_max_num = value; }
    }

    private uint _set_picture = default(uint);
    /// <summary>
    /// Tag 58 is the highest declared tag, key 58 &lt;&lt; 3 = 464, written as 0xD0 0x03. With
    /// every counter at uint.MaxValue the declared fields total 15 × 6 + 43 × 7 = 391 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"set_picture", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint set_picture
    {
      get { return _set_picture; }
      set { _set_picture = value; }
    }
    /// <summary>
    /// Keeps fields with undeclared tags, such as ones added to the message elsewhere, so they
    /// survive a decode and re-encode. It stays null until first requested with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Reachable only through IExtensible. The helper creates the store on demand and otherwise
    /// returns the current, possibly null, value.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion

#pragma warning restore CS1591, CS0612
