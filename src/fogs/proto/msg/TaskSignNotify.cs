/*
 * Defines a protobuf-net notification message of three required unsigned fields at tags 1 to 3,
 * with a lazily created store for unrecognised fields.
 */
#pragma warning disable CS1591, CS0612

#region Designer generated code

using System;
using ProtoBuf;
namespace fogs.proto.msg
{
  [global::ProtoBuf.ProtoContract(Name=@"TaskSignNotify")]
  [global::System.Serializable]
  public class TaskSignNotify : global::ProtoBuf.IExtensible
  {
    public TaskSignNotify() {}
    
    private uint _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }

    private uint _sign_times;
    /// <summary>
    /// Required fields carry no DefaultValue attribute and are written even when zero. A zeroed
    /// instance encodes to six bytes: 0x08 0x00 0x10 0x00 0x18 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sign_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sign_times
    {
      get { return _sign_times; }
      set { _sign_times = value; }
    }

    private uint _first_sign;
    /// <summary>
    /// first_sign is a uint, not a bool, so any value up to uint.MaxValue round-trips. Code that
    /// reads it as a flag must decide how values other than 0 and 1 are treated.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"first_sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint first_sign
    {
      get { return _first_sign; }
      set { _first_sign = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion

#pragma warning restore CS1591, CS0612
