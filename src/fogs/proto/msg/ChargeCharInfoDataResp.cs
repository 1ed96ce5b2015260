/*
 * Holds a reply of a result code plus a character's name and signature for protobuf-net to read
 * and write. The ProtoMember tags 1 to 3 fix the wire layout; the property names and their order
 * do not.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ChargeCharInfoDataResp")]
    public class ChargeCharInfoDataResp : IExtensible
    {
        public ChargeCharInfoDataResp() {}

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Starts as string.Empty to match DefaultValue(""). An empty name is then not written, and
        /// a reply without tag 2 still reads back as empty rather than null.
        /// </summary>
        private string _char_name = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = "char_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string char_name
        {
            get { return _char_name; }
            set { _char_name = value; }
        }

        private string _signature = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = "signature", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        /// <summary>
        /// Keeps fields whose tags this class does not declare. Extensible.GetExtensionObject
        /// creates the holder on demand, so those fields survive a read followed by a rewrite.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
