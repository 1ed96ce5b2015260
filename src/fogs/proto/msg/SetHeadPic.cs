/*
 * A protobuf-net message pairing an unsigned acc_id (field 1) with an md5 string (field 2), both
 * optional.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "SetHeadPic")]
    public class SetHeadPic : IExtensible
    {
        public SetHeadPic() {}

        private uint _acc_id;
        /// <summary>
        /// A zero acc_id equals the default and is not written, so it reads back the same as a
        /// missing field.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Empty by default, like its DefaultValue, so an unset md5 is skipped when writing and
        /// reads back as the empty string, not null.
        /// </summary>
        private string _md5 = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = "md5", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string md5
        {
            get { return _md5; }
            set { _md5 = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
