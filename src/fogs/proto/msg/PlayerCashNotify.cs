/*
 * Protobuf notice that pairs a player id with that player's cash amount, on fields 1 and 2.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerCashNotify")]
    public class PlayerCashNotify : IExtensible
    {
        public PlayerCashNotify() {}

        /// <summary>
        /// Unsigned, so 0 is the only default and is not written; a reader that sees no field gets
        /// 0.
        /// </summary>
        private uint _player_id;
        [ProtoMember(1, IsRequired = false, Name = "player_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Signed int: the type allows a negative amount, which costs ten bytes under
        /// TwosComplement, while 0 is left out.
        /// </summary>
        private int _cash;
        [ProtoMember(2, IsRequired = false, Name = "cash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int cash
        {
            get { return _cash; }
            set { _cash = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
