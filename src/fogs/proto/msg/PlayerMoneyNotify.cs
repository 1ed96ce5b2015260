/*
 * Protobuf notice of three balances, diamond on field 1, chips on 2 and gold on 3, each optional
 * with a default of 0.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerMoneyNotify")]
    public class PlayerMoneyNotify : IExtensible
    {
        public PlayerMoneyNotify() {}

        /// <summary>
        /// Signed; a zero balance is not written and a missing field reads as 0.
        /// </summary>
        private int _diamond;
        [ProtoMember(1, IsRequired = false, Name = "diamond", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// Unlike diamond and gold this is uint, so it cannot hold a negative amount; values above
        /// int.MaxValue fit here but would not fit the other two.
        /// </summary>
        private uint _chips;
        [ProtoMember(2, IsRequired = false, Name = "chips", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint chips
        {
            get { return _chips; }
            set { _chips = value; }
        }

        /// <summary>
        /// Signed like diamond; a negative gold takes ten bytes under TwosComplement.
        /// </summary>
        private int _gold;
        [ProtoMember(3, IsRequired = false, Name = "gold", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
