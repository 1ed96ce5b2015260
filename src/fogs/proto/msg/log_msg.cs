/*
 * Defines protobuf-net contracts for record messages, each keyed by a uint accid, that pair
 * private backing fields with properties carrying ProtoMember attributes. Integers are written as
 * varints and strings as length-delimited text. Every property is optional, with a default of 0 or
 * the empty string, and every field starts at that default, so an instance with nothing assigned
 * serialises to no bytes. Properties appear in field-number order. Those numbers, not names or
 * field declaration order, are what readers on the other side depend on. The classes only carry
 * values; nothing here checks ranges, formats or cross-field consistency.
 */
namespace fogs.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewPlayerLog")]
  public partial class NewPlayerLog : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// accid is a uint varint, so values below 128 take one byte after the key. For example, accid
    /// 5 is written as 08 05, while accid 0 is omitted because it equals the declared default.
    /// </summary>
    private uint _accid;
    /// <summary>
    /// Starting at string.Empty matches DefaultValue(""), so an unset name is skipped on the wire
    /// instead of being sent as a zero-length string, and the getter never returns null on a fresh
    /// instance.
    /// </summary>
    private string _accname = string.Empty;
    private string _time = string.Empty;
    private uint _plat_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accname", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string accname
    {
      get { return _accname; }
      set { _accname = value; }
    }
    /// <summary>
    /// time is plain text; nothing here parses it or checks its format, so writers and readers of
    /// this message must agree on the layout themselves.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// plat_type is field 4 here, after the strings. Because numbering is per message, the same
    /// property name can sit at different field numbers in other classes of this file without
    /// conflict.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"plat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint plat_type
    {
      get { return _plat_type; }
      set { _plat_type = value; }
    }
    /// <summary>
    /// Every class in this file uses the same extension-store pattern: unknown field numbers from a
    /// sender with more fields are kept and re-emitted, so a process that deserialises and
    /// reserialises does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RegisterLogInfo")]
  public partial class RegisterLogInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// RegisterLogInfo uses the same numbers and types for fields 1 to 3 as NewPlayerLog but has no
    /// field 4. Bytes written from a NewPlayerLog therefore parse as a RegisterLogInfo, with
    /// plat_type kept only as an unknown field in extensionObject.
    /// </summary>
    private uint _accid;
    private string _accname = string.Empty;
    private string _time = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accname", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string accname
    {
      get { return _accname; }
      set { _accname = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time
    {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginQuitInfo")]
  public partial class LoginQuitInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The backing fields are declared in a different order from their field numbers (for example,
    /// _plat_type comes after the time strings yet is field 2); only the ProtoMember numbers govern
    /// the wire, so declarations can be reordered freely.
    /// </summary>
    private uint _accid;
    private string _time_login = string.Empty;
    private string _time_quit = string.Empty;
    private uint _plat_type;
    private uint _level;
    private uint _gold;
    private uint _diamond;
    private uint _honour;
    private uint _charm;
    private uint _friend_num;
    private uint _game_times;
    /// <summary>
    /// taskid_str and guide_str are single string fields; any structure inside them is neither
    /// split nor checked here, so a reader gets exactly the text the writer formatted.
    /// </summary>
    private string _taskid_str = string.Empty;
    private string _guide_str = string.Empty;
    private uint _dungeon_level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint plat_type
    {
      get { return _plat_type; }
      set { _plat_type = value; }
    }
    /// <summary>
    /// time_login and time_quit are independent strings; nothing here requires both to be set or
    /// orders one before the other, so an empty time_quit simply means that field was not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time_login", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time_login
    {
      get { return _time_login; }
      set { _time_login = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time_quit", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time_quit
    {
      get { return _time_quit; }
      set { _time_quit = value; }
    }
    /// <summary>
    /// The counters from level to game_times are plain uints, so they cannot hold negative values,
    /// and a value of 0 cannot be told apart on the wire from one that was never assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint honour
    {
      get { return _honour; }
      set { _honour = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint charm
    {
      get { return _charm; }
      set { _charm = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"friend_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint friend_num
    {
      get { return _friend_num; }
      set { _friend_num = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"game_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint game_times
    {
      get { return _game_times; }
      set { _game_times = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"taskid_str", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string taskid_str
    {
      get { return _taskid_str; }
      set { _taskid_str = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"guide_str", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string guide_str
    {
      get { return _guide_str; }
      set { _guide_str = value; }
    }
    /// <summary>
    /// dungeon_level takes field 14, and all numbers 1 to 14 are used, so a new field needs 15 or
    /// above. Field 15 still has a one-byte key, (15&lt;&lt;3)|0 = 0x78, but field 16 gives 128,
    /// which takes two bytes, 0x80 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"dungeon_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint dungeon_level
    {
      get { return _dungeon_level; }
      set { _dungeon_level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameInfoLog")]
  public partial class GameInfoLog : global::ProtoBuf.IExtensible
  {
    private uint _accid;
    private string _time = string.Empty;
    /// <summary>
    /// The four times_ counters are written as fields 3 to 6 and are independent; nothing sums them
    /// or checks them against each other.
    /// </summary>
    private uint _times_gold;
    private uint _times_chips_primary;
    private uint _times_chips_middle;
    private uint _times_chips_advanced;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    /// <summary>
    /// time here is field 2, while the other classes in this file put a time string at field 3 or
    /// 4, so numbers must be looked up per class rather than assumed from a neighbour.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"times_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint times_gold
    {
      get { return _times_gold; }
      set { _times_gold = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"times_chips_primary", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint times_chips_primary
    {
      get { return _times_chips_primary; }
      set { _times_chips_primary = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"times_chips_middle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint times_chips_middle
    {
      get { return _times_chips_middle; }
      set { _times_chips_middle = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"times_chips_advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint times_chips_advanced
    {
      get { return _times_chips_advanced; }
      set { _times_chips_advanced = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OutputMoneyLog")]
  public partial class OutputMoneyLog : global::ProtoBuf.IExtensible
  {
    private uint _accid;
    private string _time = string.Empty;
    /// <summary>
    /// get_type and money_type are strings, while money_data is a uint, so this message can carry
    /// only non-negative amounts; labelling them is left entirely to the text fields.
    /// </summary>
    private string _get_type = string.Empty;
    private string _money_type = string.Empty;
    private uint _money_data;
    private uint _plat_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint plat_type
    {
      get { return _plat_type; }
      set { _plat_type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"get_type", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string get_type
    {
      get { return _get_type; }
      set { _get_type = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money_type", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string money_type
    {
      get { return _money_type; }
      set { _money_type = value; }
    }
    /// <summary>
    /// money_data is field 6 here but field 7 in ConsumeInfoLog, because ConsumeInfoLog inserts
    /// level at 3 and shifts the later fields up by one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"money_data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint money_data
    {
      get { return _money_data; }
      set { _money_data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeInfoLog")]
  public partial class ConsumeInfoLog : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// ConsumeInfoLog resembles OutputMoneyLog but numbers its fields differently. Field 3 is a
    /// varint (level) here and a string (time) there, so bytes of one cannot be read as the other.
    /// </summary>
    private uint _accid;
    private uint _plat_type;
    private uint _level;
    private string _time = string.Empty;
    private string _consume_type = string.Empty;
    private string _money_type = string.Empty;
    private uint _money_data;
    private string _itemid_str = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint plat_type
    {
      get { return _plat_type; }
      set { _plat_type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consume_type", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string consume_type
    {
      get { return _consume_type; }
      set { _consume_type = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"money_type", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string money_type
    {
      get { return _money_type; }
      set { _money_type = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"money_data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint money_data
    {
      get { return _money_data; }
      set { _money_data = value; }
    }
    /// <summary>
    /// itemid_str holds any number of item ids as one string; no splitting or id checking happens
    /// here, and an empty string is not sent at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"itemid_str", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string itemid_str
    {
      get { return _itemid_str; }
      set { _itemid_str = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetSystemMail")]
  public partial class GetSystemMail : global::ProtoBuf.IExtensible
  {
    private uint _accid;
    private string _mail_type = string.Empty;
    private string _time = string.Empty;
    private uint _gold;
    private uint _diamond;
    private uint _hp;
    /// <summary>
    /// item is a single string here, while OperateLevelItem in the same namespace uses item as a
    /// repeated message field; the shared name implies no shared type.
    /// </summary>
    private string _item = string.Empty;
    private string _avatar = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mail_type", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string mail_type
    {
      get { return _mail_type; }
      set { _mail_type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// gold, diamond and hp are fields 4 to 6 and are independent uints; any of them left at 0 is
    /// omitted, so a reader sees an absent amount and a zero amount the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string item
    {
      get { return _item; }
      set { _item = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string avatar
    {
      get { return _avatar; }
      set { _avatar = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrozenAccountInfo")]
  public partial class FrozenAccountInfo : global::ProtoBuf.IExtensible
  {
    private uint _accid;
    private uint _plat_type;
    /// <summary>
    /// deadline is a uint while time is a string, so the two are held in different forms and this
    /// class does not convert or compare them; any check between them belongs to the caller.
    /// </summary>
    private uint _deadline;
    private string _time = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint plat_type
    {
      get { return _plat_type; }
      set { _plat_type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"deadline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint deadline
    {
      get { return _deadline; }
      set { _deadline = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SLLRechargeInfo")]
  public partial class SLLRechargeInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// accid is field 2 here, while every other class in this file uses field 1 for accid, because
    /// order_num takes field 1; code that copies accid between messages must use each class's own
    /// number.
    /// </summary>
    private uint _accid;
    private string _order_num = string.Empty;
    private string _time = string.Empty;
    private string _gateway_flag = string.Empty;
    private uint _expend;
    private uint _add_diamond;
    private string _receipt = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"order_num", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string order_num
    {
      get { return _order_num; }
      set { _order_num = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gateway_flag", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string gateway_flag
    {
      get { return _gateway_flag; }
      set { _gateway_flag = value; }
    }
    /// <summary>
    /// expend and add_diamond are independent uints; nothing here links one to the other or checks
    /// that both are set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint expend
    {
      get { return _expend; }
      set { _expend = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"add_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint add_diamond
    {
      get { return _add_diamond; }
      set { _add_diamond = value; }
    }
    /// <summary>
    /// receipt goes out as its UTF-8 bytes with a varint length prefix. A 300-byte receipt is
    /// written as key 0x3A ((7&lt;&lt;3)|2) followed by length bytes 0xAC 0x02 and then the text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string receipt
    {
      get { return _receipt; }
      set { _receipt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
