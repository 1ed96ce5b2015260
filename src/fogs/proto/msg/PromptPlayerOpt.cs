/*
 * Protobuf message with nine fields: the player, the PlayerOptType decision and the cell on 1 to
 * 3, a repeated build_list on 4, and discount, list_cash, strike_cash, turn_num and olympic_factor
 * on 5 to 9. Every scalar is optional with a default of 0 that is left off the wire, and the
 * object owns build_list.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The game server asks a player to decide on the cell the player stopped on. discount is the share paid in 1/10000; list_cash and strike_cash are the price before and after it.
    /// </summary>
    [Serializable, ProtoContract(Name = "PromptPlayerOpt")]
    public class PromptPlayerOpt : IExtensible
    {
        public PromptPlayerOpt() {}

        private uint _player_id;
        [ProtoMember(1, IsRequired = false, Name = "player_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// PlayerOptType has no 0 member, so an omitted opt_type reads as a value outside the enum.
        /// </summary>
        private PlayerOptType _opt_type;
        [ProtoMember(2, IsRequired = false, Name = "opt_type", DataFormat = DataFormat.TwosComplement)]
        public PlayerOptType opt_type
        {
            get { return _opt_type; }
            set { _opt_type = value; }
        }

        private int _land_id;
        [ProtoMember(3, IsRequired = false, Name = "land_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        /// <summary>
        /// Readonly, created here and exposed by a getter only, so callers and the deserializer add
        /// to this one list instead of replacing it; it is never null, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _build_list = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Not packed, so each entry goes out as its own field 4 value.
        /// </summary>
        [ProtoMember(4, Name = "build_list", DataFormat = DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> build_list
        {
            get { return _build_list; }
        }

        /// <summary>
        /// On the 1/10000 scale, 8000 with a list_cash of 1000 gives a strike_cash of 800; nothing
        /// in this class computes or checks that link.
        /// </summary>
        private int _discount;
        [ProtoMember(5, IsRequired = false, Name = "discount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        private int _list_cash;
        [ProtoMember(6, IsRequired = false, Name = "list_cash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int list_cash
        {
            get { return _list_cash; }
            set { _list_cash = value; }
        }

        /// <summary>
        /// 0 is not written, so a zero price and a missing price read back the same.
        /// </summary>
        private int _strike_cash;
        [ProtoMember(7, IsRequired = false, Name = "strike_cash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int strike_cash
        {
            get { return _strike_cash; }
            set { _strike_cash = value; }
        }

        /// <summary>
        /// 0 is not written and reads back as 0.
        /// </summary>
        private int _turn_num;
        [ProtoMember(8, IsRequired = false, Name = "turn_num", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int turn_num
        {
            get { return _turn_num; }
            set { _turn_num = value; }
        }

        /// <summary>
        /// This class does not set its scale; like the other fields, 0 is omitted and reads back as
        /// 0.
        /// </summary>
        private int _olympic_factor;
        [ProtoMember(9, IsRequired = false, Name = "olympic_factor", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int olympic_factor
        {
            get { return _olympic_factor; }
            set { _olympic_factor = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
