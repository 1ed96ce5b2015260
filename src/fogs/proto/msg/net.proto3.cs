/*
 * Declares protobuf-net message contracts: plain classes whose properties map to numbered protocol
 * buffer fields, so a ProtoBuf serializer can turn instances into wire bytes and back. Each class
 * keeps its values in private backing fields behind get/set properties, and the ProtoMember
 * attributes set the tag number and encoding used on the wire. Optional fields whose value equals
 * the declared default are left out when writing, so a zero or empty value reads back the same as
 * an absent field. Each class also keeps an extension object that holds fields the serializer does
 * not recognise, so unknown data can survive a read and rewrite. TopUpInfo is the only class here
 * that nests another message, as a repeated list of RechargeInfo.
 */
namespace fogs.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerAddDiamondResp")]
  public partial class PlayerAddDiamondResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// By default protobuf-net creates instances through a parameterless constructor. Field
    /// initializers, such as the empty uuid below, run first, and wire values then overwrite them.
    /// </summary>
    public PlayerAddDiamondResp() {}
    
    /// <summary>
    /// A fresh instance starts at 0, which is also the declared default, so an untouched result is
    /// not written.
    /// </summary>
    private int _result;
    /// <summary>
    /// Starting at string.Empty keeps the property from beginning as null and matches
    /// DefaultValue("") below, so an untouched uuid is omitted from the output.
    /// </summary>
    private string _uuid = string.Empty;
    /// <summary>
    /// Tag 1 with TwosComplement is a plain varint: result = 5 goes out as key byte 0x08 ((1
    /// &lt;&lt; 3) | 0) and then 0x05. A negative int is sign-extended to 64 bits and takes ten
    /// bytes, unlike ZigZag encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Tag 2 is written as length-delimited UTF-8: uuid = "ab" becomes key 0x12 ((2 &lt;&lt; 3) |
    /// 2), length 0x02, then 0x61 0x62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that match no ProtoMember tag. It stays null until the
    /// serializer or a caller asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This explicit IExtensible implementation delegates to Extensible.GetExtensionObject, which
    /// creates the store on first demand when createIfMissing is true. Otherwise it returns
    /// whatever already exists, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerSkill")]
  public partial class PlayerSkill : global::ProtoBuf.IExtensible
  {
    public PlayerSkill() {}
    
    private int _skill_id;
    private int _skill_type;
    /// <summary>
    /// Tags 1 and 2 are the wire identity of skill_id and skill_type. Renaming a property keeps
    /// wire compatibility, but changing a number does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int skill_id
    {
      get { return _skill_id; }
      set { _skill_id = value; }
    }

    /// <summary>
    /// Both skill fields are signed ints sent as varints, so a value of 0 is skipped on write and
    /// reads back as 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skill_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int skill_type
    {
      get { return _skill_type; }
      set { _skill_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendHpTime")]
  public partial class FriendHpTime : global::ProtoBuf.IExtensible
  {
    public FriendHpTime() {}
    
    /// <summary>
    /// uint fields under TwosComplement are plain unsigned varints: 300 encodes as 0xAC 0x02 after
    /// the key byte.
    /// </summary>
    private uint _acc_id;
    private uint _hp_sentdate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }

    /// <summary>
    /// Values up to 127 fit in one byte and values up to 16383 in two. The full uint range needs at
    /// most five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp_sentdate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint hp_sentdate
    {
      get { return _hp_sentdate; }
      set { _hp_sentdate = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerAntiAddictionInfo")]
  public partial class PlayerAntiAddictionInfo : global::ProtoBuf.IExtensible
  {
    public PlayerAntiAddictionInfo() {}
    
    /// <summary>
    /// No check ties these five fields together, and each setter stores whatever it is given.
    /// </summary>
    private uint _start_online_time;
    private uint _last_logout_time;
    private uint _total_online_time;
    private uint _total_offline_time;
    private uint _adult;
    /// <summary>
    /// start_online_time and last_logout_time are uint, so no value above 4294967295 can be held.
    /// Anything wider would need a different field type and a new tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start_online_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint start_online_time
    {
      get { return _start_online_time; }
      set { _start_online_time = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_logout_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint last_logout_time
    {
      get { return _last_logout_time; }
      set { _last_logout_time = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_online_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint total_online_time
    {
      get { return _total_online_time; }
      set { _total_online_time = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_offline_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint total_offline_time
    {
      get { return _total_offline_time; }
      set { _total_offline_time = value; }
    }

    /// <summary>
    /// adult is carried as a uint, not a bool, and its setter accepts any value without range
    /// checks.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"adult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint adult
    {
      get { return _adult; }
      set { _adult = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TopUpInfo")]
  public partial class TopUpInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The recharge_list initializer runs with this constructor, so every instance starts with an
    /// empty list.
    /// </summary>
    public TopUpInfo() {}
    
    private uint _top_up_count;
    private uint _first_money;
    private uint _common_money;
    /// <summary>
    /// The list is readonly and created here, so recharge_list is never null and callers add items
    /// to it rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RechargeInfo> _recharge_list = new global::System.Collections.Generic.List<RechargeInfo>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"top_up_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint top_up_count
    {
      get { return _top_up_count; }
      set { _top_up_count = value; }
    }

    /// <summary>
    /// Nothing in this class derives first_money or common_money from recharge_list or
    /// top_up_count. Each is set and sent on its own tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"first_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint first_money
    {
      get { return _first_money; }
      set { _first_money = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"common_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint common_money
    {
      get { return _common_money; }
      set { _common_money = value; }
    }

    /// <summary>
    /// This is a repeated field with no IsRequired or DefaultValue. Each item is written as its own
    /// length-delimited tag-4 entry with key byte 0x22 ((4 &lt;&lt; 3) | 2), an empty list writes
    /// nothing, and reading adds the decoded items to this existing list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"recharge_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RechargeInfo> recharge_list
    {
      // The property has a getter only, so the serializer must fill the list in place.
      get { return _recharge_list; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCardInfo")]
  public partial class MonthCardInfo : global::ProtoBuf.IExtensible
  {
    public MonthCardInfo() {}
    
    /// <summary>
    /// possess is a uint, not a bool, so any value the setter receives is stored and sent
    /// unchanged.
    /// </summary>
    private uint _possess;
    private uint _deadline;
    private uint _last_get_time;
    private uint _renew;
    private uint _times;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"possess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint possess
    {
      get { return _possess; }
      set { _possess = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deadline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint deadline
    {
      get { return _deadline; }
      set { _deadline = value; }
    }

    /// <summary>
    /// last_get_time uses tag 4, not 3. Keep each number with its field when reordering or adding
    /// members, because the tags define the contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"last_get_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint last_get_time
    {
      get { return _last_get_time; }
      set { _last_get_time = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"renew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint renew
    {
      get { return _renew; }
      set { _renew = value; }
    }

    /// <summary>
    /// times carries tag 3 although it is declared last. Tags, not declaration order, fix the wire
    /// layout, and protobuf-net writes members in ascending tag order, so times is written between
    /// deadline and last_get_time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccumRechargeSign")]
  public partial class AccumRechargeSign : global::ProtoBuf.IExtensible
  {
    public AccumRechargeSign() {}
    
    /// <summary>
    /// These are four separate fields whose tags 1 through 4 match their suffixes. There is no
    /// array, so a fifth value would need a new field with a new tag.
    /// </summary>
    private uint _accum_recharge_1;
    private uint _accum_recharge_2;
    private uint _accum_recharge_3;
    private uint _accum_recharge_4;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accum_recharge_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint accum_recharge_1
    {
      get { return _accum_recharge_1; }
      set { _accum_recharge_1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accum_recharge_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint accum_recharge_2
    {
      get { return _accum_recharge_2; }
      set { _accum_recharge_2 = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accum_recharge_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint accum_recharge_3
    {
      get { return _accum_recharge_3; }
      set { _accum_recharge_3 = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accum_recharge_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint accum_recharge_4
    {
      get { return _accum_recharge_4; }
      set { _accum_recharge_4 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HpMailNumLimit")]
  public partial class HpMailNumLimit : global::ProtoBuf.IExtensible
  {
    public HpMailNumLimit() {}
    
    /// <summary>
    /// Both counters default to 0 and are omitted when 0, so after reading, a stored 0 cannot be
    /// told apart from a missing field.
    /// </summary>
    private uint _send_num;
    private uint _recv_num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"send_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint send_num
    {
      get { return _send_num; }
      set { _send_num = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recv_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint recv_num
    {
      get { return _recv_num; }
      set { _recv_num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
  public partial class ActivityInfo : global::ProtoBuf.IExtensible
  {
    public ActivityInfo() {}
    
    private uint _id;
    private uint _get_award_num;
    private uint _cond_curt;
    /// <summary>
    /// Like the other fields here, id defaults to 0, so an entry whose id is 0 writes no bytes for
    /// this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// get_award_num and cond_curt have no bounds. Incrementing past uint.MaxValue wraps to 0 in
    /// C#'s default unchecked context.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"get_award_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint get_award_num
    {
      get { return _get_award_num; }
      set { _get_award_num = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cond_curt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint cond_curt
    {
      get { return _cond_curt; }
      set { _cond_curt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldRankInfo")]
  public partial class WorldRankInfo : global::ProtoBuf.IExtensible
  {
    public WorldRankInfo() {}
    
    private uint _honour;
    private uint _charm;
    private uint _award_time;
    /// <summary>
    /// honour, charm and award_time are independent unsigned varints at tags 1 to 3. A protobuf
    /// decoder skips tags it does not know, so a field added later under a new tag stays readable
    /// by older readers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint honour
    {
      get { return _honour; }
      set { _honour = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint charm
    {
      get { return _charm; }
      set { _charm = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint award_time
    {
      get { return _award_time; }
      set { _award_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
