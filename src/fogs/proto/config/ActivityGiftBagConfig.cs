#pragma warning disable CS1591, CS0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace fogs.proto.config {

  #region Messages  
/// <summary>
/// The contract name sets the message name protobuf-net uses for its schema, and Serializable also
/// lets the .NET runtime serializers handle the type. Fields are read by tag, so moving
/// declarations around changes nothing on the wire, but renumbering a tag breaks the reading of
/// bytes written with the old number.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityGiftBagConfig")]
  public class ActivityGiftBagConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses this public parameterless constructor to create an instance before it
    /// fills fields from the stream. Each field starts at its initializer, so a message that leaves
    /// out a field gives 0 or the empty string for it.
    /// </summary>
    public ActivityGiftBagConfig() {}
    
    private uint _activity_id;
    /// <summary>
    /// Tag 1 with the varint wire type gives the one-byte key 0x08, which is (1 &lt;&lt; 3) | 0.
    /// TwosComplement on a uint means a plain varint, so small ids take one or two bytes and 0 is
    /// not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }

    /// <summary>
    /// activity_type and task_type are stored as bare numbers. No enum or range check applies here,
    /// so any uint from 0 to 4294967295 is accepted and comes back unchanged.
    /// </summary>
    private uint _activity_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activity_type
    {
      get { return _activity_type; }
      set { _activity_type = value; }
    }

    private uint _task_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"task_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint task_type
    {
      get { return _task_type; }
      set { _task_type = value; }
    }

    private uint _activity_value;
    /// <summary>
    /// Worked example: activity_value = 300 is written as the key 0x20, which is (4 &lt;&lt; 3) |
    /// 0, followed by the varint bytes 0xAC 0x02. The low seven bits of 300 are 44, which becomes
    /// 0xAC once the continuation bit is set, and 300 &gt;&gt; 7 = 2 gives the last byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activity_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activity_value
    {
      get { return _activity_value; }
      set { _activity_value = value; }
    }

    private uint _hp_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_num
    {
      get { return _hp_num; }
      set { _hp_num = value; }
    }

    private uint _gold_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_num
    {
      get { return _gold_num; }
      set { _gold_num = value; }
    }

    private uint _diamond_num;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_num
    {
      get { return _diamond_num; }
      set { _diamond_num = value; }
    }

    /// <summary>
    /// Strings use wire type 2 (length-delimited), so tag 8 has the key 0x42, which is (8 &lt;&lt;
    /// 3) | 2, followed by the UTF-8 byte length and the bytes. The initializer matches the
    /// DefaultValue, so a field left unset is skipped on write and reads back as the same default.
    /// </summary>
    private string _card_bag = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"card_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_bag
    {
      get { return _card_bag; }
      set { _card_bag = value; }
    }

    private string _male_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"male_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_avatar_bag
    {
      get { return _male_avatar_bag; }
      set { _male_avatar_bag = value; }
    }

    private string _female_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"female_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_avatar_bag
    {
      get { return _female_avatar_bag; }
      set { _female_avatar_bag = value; }
    }

    /// <summary>
    /// title and body are free text with no length limit in this class. A 20-character ASCII title
    /// costs one key byte (tag 11 gives 90), one length byte and 20 data bytes.
    /// </summary>
    private string _title = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

    private string _body = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string body
    {
      get { return _body; }
      set { _body = value; }
    }

    /// <summary>
    /// The start time and the deadline are kept as raw strings. Nothing in this class parses or
    /// compares them, so any check on their format has to happen where the values are read.
    /// </summary>
    private string _activity_start_time = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"activity_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_start_time
    {
      get { return _activity_start_time; }
      set { _activity_start_time = value; }
    }

    private string _activity_deadline = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"activity_deadline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_deadline
    {
      get { return _activity_deadline; }
      set { _activity_deadline = value; }
    }

    /// <summary>
    /// discount is a string rather than a number. It travels as text, and turning it into a number
    /// is left to the code that uses it.
    /// </summary>
    private string _discount = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string discount
    {
      get { return _discount; }
      set { _discount = value; }
    }

    /// <summary>
    /// Tag 16 is the first tag in this class whose key no longer fits in one byte: (16 &lt;&lt; 3)
    /// | 2 = 130, which as a varint is 0x82 0x01. Tags 1 to 15 use a single key byte.
    /// </summary>
    private string _item_list = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"item_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string item_list
    {
      get { return _item_list; }
      set { _item_list = value; }
    }

    /// <summary>
    /// chip_num takes tag 17 even though it is declared after the strings, and protobuf-net writes
    /// members in tag order. A new field added here needs an unused tag, 18 or above.
    /// </summary>
    private uint _chip_num;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"chip_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chip_num
    {
      get { return _chip_num; }
      set { _chip_num = value; }
    }
    /// <summary>
    /// Holds fields read from the stream whose tags this class does not declare. It stays null
    /// until protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through an
    /// IExtensible reference. It hands off to the protobuf-net helper, which creates the store in
    /// the ref field when createIfMissing is true and otherwise returns whatever is there, possibly
    /// null. When the object is written again, the stored unknown fields are written back out.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Many field names match those of ActivityGiftBagConfig, and tags 5 to 10 line up, but other
  /// shared names sit at different tags, so neither message can be read as the other. For example,
  /// tag 3 here is the start-time string, while tag 3 in ActivityGiftBagConfig is the uint
  /// task_type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardToAwardConfig")]
  public class CardToAwardConfig : global::ProtoBuf.IExtensible
  {
    public CardToAwardConfig() {}
    
    /// <summary>
    /// giftbag_id and giftbag_type are plain uints with no range check. 0 is both the default and
    /// the value an absent field reads as, so a reader cannot tell an explicit 0 from a field that
    /// was not sent.
    /// </summary>
    private uint _giftbag_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftbag_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint giftbag_id
    {
      get { return _giftbag_id; }
      set { _giftbag_id = value; }
    }

    private uint _giftbag_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"giftbag_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint giftbag_type
    {
      get { return _giftbag_type; }
      set { _giftbag_type = value; }
    }

    /// <summary>
    /// This field has the same name as tag 13 in ActivityGiftBagConfig but uses tag 3 here. Tags
    /// belong to each message on its own, so matching names do not make the encodings match.
    /// </summary>
    private string _activity_start_time = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activity_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_start_time
    {
      get { return _activity_start_time; }
      set { _activity_start_time = value; }
    }

    private string _activity_deadline = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activity_deadline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_deadline
    {
      get { return _activity_deadline; }
      set { _activity_deadline = value; }
    }

    private uint _hp_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_num
    {
      get { return _hp_num; }
      set { _hp_num = value; }
    }

    private uint _gold_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_num
    {
      get { return _gold_num; }
      set { _gold_num = value; }
    }

    private uint _diamond_num;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_num
    {
      get { return _diamond_num; }
      set { _diamond_num = value; }
    }

    private string _card_bag = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"card_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_bag
    {
      get { return _card_bag; }
      set { _card_bag = value; }
    }

    private string _male_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"male_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_avatar_bag
    {
      get { return _male_avatar_bag; }
      set { _male_avatar_bag = value; }
    }

    private string _female_avatar_bag = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"female_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_avatar_bag
    {
      get { return _female_avatar_bag; }
      set { _female_avatar_bag = value; }
    }

    /// <summary>
    /// From here through tag 20 the fields come in title/body string pairs named after the hp,
    /// gold, diamond, card and avatar fields. Each string is independent of the others, and an
    /// empty one is not sent.
    /// </summary>
    private string _hp_title = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hp_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_title
    {
      get { return _hp_title; }
      set { _hp_title = value; }
    }

    private string _hp_body = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hp_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hp_body
    {
      get { return _hp_body; }
      set { _hp_body = value; }
    }

    private string _gold_title = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gold_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_title
    {
      get { return _gold_title; }
      set { _gold_title = value; }
    }

    private string _gold_body = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gold_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold_body
    {
      get { return _gold_body; }
      set { _gold_body = value; }
    }

    private string _diamond_title = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"diamond_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string diamond_title
    {
      get { return _diamond_title; }
      set { _diamond_title = value; }
    }

    private string _diamond_body = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"diamond_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string diamond_body
    {
      get { return _diamond_body; }
      set { _diamond_body = value; }
    }

    private string _card_title = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"card_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_title
    {
      get { return _card_title; }
      set { _card_title = value; }
    }

    private string _card_body = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"card_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string card_body
    {
      get { return _card_body; }
      set { _card_body = value; }
    }

    private string _avatar_title = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"avatar_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar_title
    {
      get { return _avatar_title; }
      set { _avatar_title = value; }
    }

    private string _avatar_body = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"avatar_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar_body
    {
      get { return _avatar_body; }
      set { _avatar_body = value; }
    }

    /// <summary>
    /// chip_num is tag 21 here but tag 17 in ActivityGiftBagConfig. Its title and body follow at
    /// tags 22 and 23, after all the other pairs.
    /// </summary>
    private uint _chip_num;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"chip_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chip_num
    {
      get { return _chip_num; }
      set { _chip_num = value; }
    }

    private string _chip_title = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"chip_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chip_title
    {
      get { return _chip_title; }
      set { _chip_title = value; }
    }

    private string _chip_body = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"chip_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chip_body
    {
      get { return _chip_body; }
      set { _chip_body = value; }
    }
    /// <summary>
    /// This is the same extension store as in the other contracts. Each instance has its own, so
    /// unknown fields read for one record are never shared with another.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds nine optional fields plus the extension store. limit and cost are strings, so any
  /// structure inside them is parsed outside this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEDungeonConfig")]
  public class PVEDungeonConfig : global::ProtoBuf.IExtensible
  {
    public PVEDungeonConfig() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// type is a bare uint with no list of allowed values here. An absent field and an explicit 0
    /// read back the same.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    private string _icon = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _description = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private string _limit = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string limit
    {
      get { return _limit; }
      set { _limit = value; }
    }

    private string _cost = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    private uint _switch;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"switch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint @switch
    {
      get { return _switch; }
      set { _switch = value; }
    }

    /// <summary>
    /// index is tag 9 here and tag 15 in PVELevelConfig. Like the other uints it defaults to 0 and
    /// is not written when it is 0.
    /// </summary>
    private uint _index;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The largest contract here, with 28 tags: ids and counters as uints, five reward amounts as
  /// signed ints and the remaining values as strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVELevelConfig")]
  public class PVELevelConfig : global::ProtoBuf.IExtensible
  {
    public PVELevelConfig() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private uint _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    private uint _chapter;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chapter
    {
      get { return _chapter; }
      set { _chapter = value; }
    }

    private string _icon = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    /// <summary>
    /// dungeon_id is only a number on this record. Nothing here checks that a PVEDungeonConfig with
    /// that id exists.
    /// </summary>
    private uint _dungeon_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dungeon_id
    {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }

    private string _description = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private string _map = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string map
    {
      get { return _map; }
      set { _map = value; }
    }

    private string _limit = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string limit
    {
      get { return _limit; }
      set { _limit = value; }
    }

    private string _cost = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    private uint _switch;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"switch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint @switch
    {
      get { return _switch; }
      set { _switch = value; }
    }

    private string _script = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"script", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string script
    {
      get { return _script; }
      set { _script = value; }
    }

    private string _pass_condition = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pass_condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string pass_condition
    {
      get { return _pass_condition; }
      set { _pass_condition = value; }
    }

    private string _assess = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"assess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assess
    {
      get { return _assess; }
      set { _assess = value; }
    }

    private uint _index;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }

    private uint _init_info_id;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"init_info_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_info_id
    {
      get { return _init_info_id; }
      set { _init_info_id = value; }
    }

    /// <summary>
    /// limit_bout and limit_time are unsigned, ranging from 0 to 4294967295, and encode as varints
    /// of one to five bytes. Neither can hold a negative value.
    /// </summary>
    private uint _limit_bout;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"limit_bout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint limit_bout
    {
      get { return _limit_bout; }
      set { _limit_bout = value; }
    }

    private uint _limit_time;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"limit_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint limit_time
    {
      get { return _limit_time; }
      set { _limit_time = value; }
    }

    private uint _flag;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint flag
    {
      get { return _flag; }
      set { _flag = value; }
    }

    /// <summary>
    /// pre_id and follow_id are stored independently of each other. Nothing here keeps them
    /// consistent with other records or checks what they point to.
    /// </summary>
    private uint _pre_id;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"pre_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pre_id
    {
      get { return _pre_id; }
      set { _pre_id = value; }
    }

    private uint _follow_id;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"follow_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint follow_id
    {
      get { return _follow_id; }
      set { _follow_id = value; }
    }

    private uint _drop_id;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"drop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drop_id
    {
      get { return _drop_id; }
      set { _drop_id = value; }
    }

    /// <summary>
    /// The reward amounts are signed ints. With TwosComplement, a negative value is sign-extended
    /// to 64 bits before varint encoding, so -1 takes ten bytes on the wire while 1 takes one, and
    /// 0 is left out.
    /// </summary>
    private int _gold_reward;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"gold_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_reward
    {
      get { return _gold_reward; }
      set { _gold_reward = value; }
    }

    private int _diamond_reward;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"diamond_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond_reward
    {
      get { return _diamond_reward; }
      set { _diamond_reward = value; }
    }

    private int _honour_reward;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"honour_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int honour_reward
    {
      get { return _honour_reward; }
      set { _honour_reward = value; }
    }

    private int _chip_reward;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"chip_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chip_reward
    {
      get { return _chip_reward; }
      set { _chip_reward = value; }
    }

    private int _exp_reward;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"exp_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp_reward
    {
      get { return _exp_reward; }
      set { _exp_reward = value; }
    }

    /// <summary>
    /// background is tag 28, so its key, (28 &lt;&lt; 3) | 2 = 226, needs two bytes, 0xE2 0x01.
    /// </summary>
    private string _background = "";
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"background", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string background
    {
      get { return _background; }
      set { _background = value; }
    }
    /// <summary>
    /// As in the other contracts, any unknown tag read into this message, for example 29 or above,
    /// is kept here and written back when the message is written.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

#endregion Designer generated code
