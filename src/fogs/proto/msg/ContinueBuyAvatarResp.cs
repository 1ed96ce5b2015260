/*
 * Carries a renewal answer as a six-field protobuf-net message: a result code, the outfit's uuid
 * and remaining time, and three balances. gold and diamond are signed ints while chips is
 * unsigned, so only the first two can hold a negative value.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The renewal's result, the outfit's new time left in seconds and the player's balance after
    /// it.
    /// </summary>
    [Serializable, ProtoContract(Name = "ContinueBuyAvatarResp")]
    public class ContinueBuyAvatarResp : IExtensible
    {
        public ContinueBuyAvatarResp() {}

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// uuid sits under tag 2 here, while ContinueBuyAvatarReq uses tag 1 for its uuid. Tags are
        /// scoped per message, so the two do not clash.
        /// </summary>
        private ulong _uuid;
        [ProtoMember(2, IsRequired = false, Name = "uuid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        private uint _remain_time;
        [ProtoMember(3, IsRequired = false, Name = "remain_time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint remain_time
        {
            get { return _remain_time; }
            set { _remain_time = value; }
        }

        /// <summary>
        /// Under TwosComplement a negative gold is sign-extended to 64 bits and takes ten varint
        /// bytes. For example, -1 costs the key byte 0x20 plus ten value bytes, while 100 costs one
        /// value byte.
        /// </summary>
        private int _gold;
        [ProtoMember(4, IsRequired = false, Name = "gold", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        private int _diamond;
        [ProtoMember(5, IsRequired = false, Name = "diamond", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// chips is unsigned and cannot go below zero; a zero value matches the default and is
        /// skipped when writing.
        /// </summary>
        private uint _chips;
        [ProtoMember(6, IsRequired = false, Name = "chips", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint chips
        {
            get { return _chips; }
            set { _chips = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
