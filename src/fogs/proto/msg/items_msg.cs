/*
 * Defines protobuf-net message contracts for item requests and responses: each class stores
 * private backing fields behind properties whose ProtoMember attributes fix the wire field number,
 * name and encoding. The serializer matches data by those field numbers, so other endpoints depend
 * on the numbers, not on C# declaration order or property names. Each class also keeps an
 * extension object where protobuf-net holds fields it does not recognise. None of the classes has
 * logic or validation; the meaning of ids and result codes lies with the code that fills and reads
 * them.
 */
namespace fogs.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtractItemInRoomResponse")]
  public partial class ExtractItemInRoomResponse : global::ProtoBuf.IExtensible
  {
    private ulong _uuid;
    private uint _item_id;
    private uint _result;
    /// <summary>
    /// The property is optional with a default of 0, so protobuf-net omits it when uuid is 0. A
    /// uuid of 300 is written as key byte 0x08 (field 1, varint) followed by the varint bytes 0xAC
    /// 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)default(uint))]
    public uint item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Unknown fields met while deserialising are kept here and written back out on reserialising;
    /// the field stays null until GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is hidden from the public surface and is
    /// reached only through IExtensible, which is how protobuf-net calls it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OperateLevelItem")]
  public partial class OperateLevelItem : global::ProtoBuf.IExtensible
  {
    private global::fogs.proto.msg.OperateLevelItem.OperateType _type;
    /// <summary>
    /// The field is marked required, so protobuf-net writes it even when it holds the default. A
    /// new instance holds 0, which matches neither declared enum member, so set type to ADD_ITEM or
    /// DELETE_ITEM before serialising.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::fogs.proto.msg.OperateLevelItem.OperateType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// The list is created once and has no setter. Deserialising appends each field-2 entry to it,
    /// so reading into an existing instance adds to what the list already holds rather than
    /// replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item> _item = new global::System.Collections.Generic.List<Item>();
    [global::ProtoBuf.ProtoMember(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> item
    {
      get { return _item; }
    }

    /// <summary>
    /// ProtoEnum pins the wire values, so renaming a member keeps old data readable, but changing
    /// Value=1 or Value=2 does not.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OperateType")]
    public enum OperateType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"ADD_ITEM", Value=1)]
      ADD_ITEM = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DELETE_ITEM", Value=2)]
      DELETE_ITEM = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemSoltsUnlockRequest")]
  public partial class ItemSoltsUnlockRequest : global::ProtoBuf.IExtensible
  {
    private uint _number;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint number
    {
      get { return _number; }
      set { _number = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemSoltsUnlockResponse")]
  public partial class ItemSoltsUnlockResponse : global::ProtoBuf.IExtensible
  {
    private uint _slots_num;
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slots_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint slots_num
    {
      get { return _slots_num; }
      set { _slots_num = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfoNotifyRequest")]
  public partial class ItemInfoNotifyRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The class has no fields of its own, so a fresh instance serialises to zero bytes; only
    /// unknown fields captured in extensionObject can add content.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfoNotifyResponse")]
  public partial class ItemInfoNotifyResponse : global::ProtoBuf.IExtensible
  {
    private uint _num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
