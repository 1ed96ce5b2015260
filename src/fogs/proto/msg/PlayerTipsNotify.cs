/*
 * Protobuf notice of six optional fields, type, player_id, land_id, tips_id, num and time, on
 * numbers 1 to 6, with the nested TipsType naming the kind. Every int and uint field has a default
 * of 0 that is left off the wire, so a reader sees 0 for each field the sender left unset. The
 * sender decides which fields matter for each type.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// A tip the match shows over a player or a cell. tips_id is the tip's row in the game tips
    /// table, which holds its text or the reason of a payment.
    /// </summary>
    [Serializable, ProtoContract(Name = "PlayerTipsNotify")]
    public class PlayerTipsNotify : IExtensible
    {
        public PlayerTipsNotify() {}

        /// <summary>
        /// TipsType begins at 1, so type reads as 0, which is no member, when the sender omits it.
        /// </summary>
        private TipsType _type;
        [ProtoMember(1, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public TipsType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Left at 0 it is not written and reads back as 0.
        /// </summary>
        private uint _player_id;
        [ProtoMember(2, IsRequired = false, Name = "player_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Same rule as player_id: 0 is not written and reads back as 0.
        /// </summary>
        private int _land_id;
        [ProtoMember(3, IsRequired = false, Name = "land_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        /// <summary>
        /// A row key, not the text itself; 0 is not written and comes back as 0.
        /// </summary>
        private int _tips_id;
        [ProtoMember(4, IsRequired = false, Name = "tips_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int tips_id
        {
            get { return _tips_id; }
            set { _tips_id = value; }
        }

        /// <summary>
        /// The money got or paid; for the double toll 1 on and 0 off.
        /// </summary>
        private int _num;
        /// <summary>
        /// Signed, so a negative num takes ten bytes under TwosComplement; with DOUBLE_TOLL, off is
        /// 0, which is the default and is omitted, so off arrives as no field at all.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "num", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        /// <summary>
        /// The seconds a cell tip stays; 0 keeps it.
        /// </summary>
        private int _time;
        /// <summary>
        /// Because 0 means the tip stays, a kept tip sends no time field at all.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Wire values equal the C# values 1 to 5; a new member needs a new number so that older
        /// readers still decode the existing ones.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"TipsType")]
        public enum TipsType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_TIPS", Value = 1)]
            PLAYER_TIPS = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"CEIL_TIPS", Value = 2)]
            CEIL_TIPS = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"DOUBLE_TOLL", Value = 3)]
            DOUBLE_TOLL = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"GET_MONEY", Value = 4)]
            GET_MONEY = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"PAY_MONEY", Value = 5)]
            PAY_MONEY = 5
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
