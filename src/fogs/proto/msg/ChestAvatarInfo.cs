/*
 * Describes one owned outfit entry as a five-field protobuf-net message: a 64-bit uuid, the
 * avatar_id, two time values and an equip_on value. Every field is an unsigned varint whose zero
 * default is left off the wire. An entry with only uuid and avatar_id set therefore costs just
 * those two fields.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// One owned outfit: dur_time is its duration in hours (0 for a permanent one), remain_time the
    /// seconds left before it runs out.
    /// </summary>
    [Serializable, ProtoContract(Name = "ChestAvatarInfo")]
    public class ChestAvatarInfo : IExtensible
    {
        public ChestAvatarInfo() {}

        /// <summary>
        /// uuid is a ulong varint, so a large id can take up to ten bytes. For example, a value of
        /// 300 encodes in two bytes after the one-byte key 0x08.
        /// </summary>
        private ulong _uuid;
        [ProtoMember(1, IsRequired = false, Name = "uuid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        private uint _avatar_id;
        [ProtoMember(2, IsRequired = false, Name = "avatar_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint avatar_id
        {
            get { return _avatar_id; }
            set { _avatar_id = value; }
        }

        private uint _dur_time;
        [ProtoMember(3, IsRequired = false, Name = "dur_time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint dur_time
        {
            get { return _dur_time; }
            set { _dur_time = value; }
        }

        private uint _remain_time;
        [ProtoMember(4, IsRequired = false, Name = "remain_time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint remain_time
        {
            get { return _remain_time; }
            set { _remain_time = value; }
        }

        /// <summary>
        /// equip_on is sent as an unsigned integer, not a bool. Zero is its default and is not
        /// written, so a reader sees 0 for an entry that lacks tag 5.
        /// </summary>
        private uint _equip_on;
        [ProtoMember(5, IsRequired = false, Name = "equip_on", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint equip_on
        {
            get { return _equip_on; }
            set { _equip_on = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
