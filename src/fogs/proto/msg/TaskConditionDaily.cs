/*
 * Defines a protobuf-net message contract of twelve optional unsigned counters at tags 1 through
 * 12, plus a lazily created store for fields it does not declare. Serialization is driven by the
 * ProtoMember attributes on the public properties. Each getter and setter only reads or writes its
 * private backing field, so the type holds no logic and needs no order of calls. A counter left at
 * zero is skipped on write, and a counter absent on read stays zero.
 */
#pragma warning disable CS1591, CS0612

#region Designer generated code

using System;
using ProtoBuf;
namespace fogs.proto.msg
{
  [global::ProtoBuf.ProtoContract(Name=@"TaskConditionDaily")]
  [global::System.Serializable]
  public class TaskConditionDaily : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every counter starts at zero, and zero is also the value that is skipped on write. A freshly
    /// constructed instance with no retained unknown fields therefore encodes to zero bytes.
    /// </summary>
    public TaskConditionDaily() {}
    
    /// <summary>
    /// The same property name is tag 6 in TaskConditionMain, so bytes written from this type do not
    /// land in the matching property when read as the other.
    /// </summary>
    private uint _sendout_flower_reach = default(uint);
    /// <summary>
    /// Tag 1 with varint wire type gives the key byte 0x08. A value of 5 then follows as 0x05,
    /// while 300 takes two bytes, 0xAC 0x02. TwosComplement on a uint is the plain varint encoding,
    /// not zigzag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sendout_flower_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sendout_flower_reach
    {
      get { return _sendout_flower_reach; }
      set { _sendout_flower_reach = value; }
    }

    private uint _item_upgrade_reach = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_upgrade_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint item_upgrade_reach
    {
      get { return _item_upgrade_reach; }
      set { _item_upgrade_reach = value; }
    }

    private uint _instant_team_round = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"instant_team_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint instant_team_round
    {
      get { return _instant_team_round; }
      set { _instant_team_round = value; }
    }

    private uint _friend_team_round = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friend_team_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_team_round
    {
      get { return _friend_team_round; }
      set { _friend_team_round = value; }
    }

    private uint _instant_single_round = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"instant_single_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint instant_single_round
    {
      get { return _instant_single_round; }
      set { _instant_single_round = value; }
    }

    private uint _friend_single_round = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"friend_single_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_single_round
    {
      get { return _friend_single_round; }
      set { _friend_single_round = value; }
    }

    private uint _one_area_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"one_area_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint one_area_win_round
    {
      get { return _one_area_win_round; }
      set { _one_area_win_round = value; }
    }

    private uint _three_colors_win_round = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"three_colors_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint three_colors_win_round
    {
      get { return _three_colors_win_round; }
      set { _three_colors_win_round = value; }
    }

    private uint _game_win_round = default(uint);
    /// <summary>
    /// This is tag 9 here but tag 8 in TaskConditionMain, where tag 9 is game_lost_round. Daily
    /// bytes decoded as a Main would put this win count into game_lost_round.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"game_win_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint game_win_round
    {
      get { return _game_win_round; }
      set { _game_win_round = value; }
    }

    private uint _sendout_hp_reach = default(uint);
    /// <summary>
    /// Tags 1 to 15 each need a one-byte key, so all twelve counters fit one-byte keys. A uint
    /// varint takes at most five bytes, so the declared fields encode to at most 12 × 6 = 72 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sendout_hp_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sendout_hp_reach
    {
      get { return _sendout_hp_reach; }
      set { _sendout_hp_reach = value; }
    }

    private uint _item_diamond_upgrade_reach = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"item_diamond_upgrade_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint item_diamond_upgrade_reach
    {
      get { return _item_diamond_upgrade_reach; }
      set { _item_diamond_upgrade_reach = value; }
    }

    private uint _buy_hp_reach = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"buy_hp_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_hp_reach
    {
      get { return _buy_hp_reach; }
      set { _buy_hp_reach = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they are written
    /// back on re-serialization. It stays null until protobuf-net asks for it with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible. The helper creates
    /// the store on demand when createIfMissing is true; otherwise it returns the current value,
    /// which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion

#pragma warning restore CS1591, CS0612
