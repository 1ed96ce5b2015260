/*
 * A protobuf-net message with an account id, a character name and a signature, all optional.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ChargeCharInfoDataReq")]
    public class ChargeCharInfoDataReq : IExtensible
    {
        public ChargeCharInfoDataReq() {}

        private uint _acc_id;
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private string _char_name = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = "char_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string char_name
        {
            get { return _char_name; }
            set { _char_name = value; }
        }

        /// <summary>
        /// Like char_name, it starts empty. Empty strings are not written, so a reader cannot tell
        /// an empty signature from one never set.
        /// </summary>
        private string _signature = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = "signature", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
