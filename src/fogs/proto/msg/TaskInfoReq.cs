/*
 * Defines a protobuf-net request message of two unsigned fields at tags 1 and 2, both marked
 * required, with a lazily created store for unrecognised fields.
 */
#pragma warning disable CS1591, CS0612

#region Designer generated code

using System;
using ProtoBuf;
namespace fogs.proto.msg
{
  [global::ProtoBuf.ProtoContract(Name=@"TaskInfoReq")]
  [global::System.Serializable]
  public class TaskInfoReq : global::ProtoBuf.IExtensible
  {
    public TaskInfoReq() {}
    
    private uint _acc_id;
    /// <summary>
    /// IsRequired true makes the field be written even at zero, unlike the optional counters. A
    /// zeroed instance therefore still encodes to four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }

    private uint _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion

#pragma warning restore CS1591, CS0612
