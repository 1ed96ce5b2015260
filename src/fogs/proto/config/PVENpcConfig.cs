/*
 * Defines a protobuf-net message of twenty optional fields: twelve unsigned ints and eight
 * strings, at tags 1 to 20. The class only stores values; each property wraps a backing field
 * whose initializer equals its DefaultValue, so zero and "" are omitted on write and restored on
 * read. None of the numeric fields carries a range or scale in this code, so their meaning lies
 * with the consumer. The extension object carries any undeclared fields through a decode and
 * re-encode.
 */
namespace fogs.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVENpcConfig")]
  public class PVENpcConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds each instance through this public parameterless constructor before it
    /// assigns decoded fields.
    /// </summary>
    public PVENpcConfig() {}
    
    private uint _accid = default(uint);
    /// <summary>
    /// The record is keyed by accid rather than a field named id. At tag 1 it uses key 0x08, and a
    /// value of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    private string _charname = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string charname
    {
      get { return _charname; }
      set { _charname = value; }
    }
    private uint _gender = default(uint);
    /// <summary>
    /// Any uint is accepted; the class does not limit which numbers are valid.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gender
    {
      get { return _gender; }
      set { _gender = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _honor_rank = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"honor_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint honor_rank
    {
      get { return _honor_rank; }
      set { _honor_rank = value; }
    }
    private string _signature = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string signature
    {
      get { return _signature; }
      set { _signature = value; }
    }
    private string _avatar = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar
    {
      get { return _avatar; }
      set { _avatar = value; }
    }
    private uint _escape_prob = default(uint);
    /// <summary>
    /// The class sets no range or scale for the value. Any uint is accepted, and how the number is
    /// interpreted is left to the reading code.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"escape_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint escape_prob
    {
      get { return _escape_prob; }
      set { _escape_prob = value; }
    }
    private uint _increase_honor = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"increase_honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint increase_honor
    {
      get { return _increase_honor; }
      set { _increase_honor = value; }
    }
    private uint _roll_precision = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"roll_precision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roll_precision
    {
      get { return _roll_precision; }
      set { _roll_precision = value; }
    }
    private uint _build_discount = default(uint);
    /// <summary>
    /// Both discount fields are unsigned with no bounds check, so a value larger than whatever
    /// scale the consumer uses passes through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"build_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint build_discount
    {
      get { return _build_discount; }
      set { _build_discount = value; }
    }
    private uint _buy_discount = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"buy_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_discount
    {
      get { return _buy_discount; }
      set { _buy_discount = value; }
    }
    private uint _goodcards_prob = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"goodcards_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint goodcards_prob
    {
      get { return _goodcards_prob; }
      set { _goodcards_prob = value; }
    }
    private uint _discount_special_fee = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"discount_special_fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint discount_special_fee
    {
      get { return _discount_special_fee; }
      set { _discount_special_fee = value; }
    }
    private string _npc_dialogue = "";
    /// <summary>
    /// Tag 15 is the last tag whose string key fits in one byte: (15 &lt;&lt; 3) | 2 = 122. From
    /// tag 16 on, each key takes two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"npc_dialogue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc_dialogue
    {
      get { return _npc_dialogue; }
      set { _npc_dialogue = value; }
    }
    private string _npc_ai = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"npc_ai", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc_ai
    {
      get { return _npc_ai; }
      set { _npc_ai = value; }
    }
    private string _init_item = "";
    /// <summary>
    /// init_item at tag 17 and init_item_inroom at tag 19 are separate strings. Setting one leaves
    /// the other at its own value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"init_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string init_item
    {
      get { return _init_item; }
      set { _init_item = value; }
    }
    private string _skills = "";
    /// <summary>
    /// The text is stored unparsed, so any inner structure it has is checked only where it is read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string skills
    {
      get { return _skills; }
      set { _skills = value; }
    }
    private string _init_item_inroom = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"init_item_inroom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string init_item_inroom
    {
      get { return _init_item_inroom; }
      set { _init_item_inroom = value; }
    }
    private uint _icon = default(uint);
    /// <summary>
    /// The icon here is a uint, whereas LevelGuideConfig.icon is a string. Tag 20 gives key (20
    /// &lt;&lt; 3) = 160, written as A0 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy extension handling as the other messages: the store is created only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
