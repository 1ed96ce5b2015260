/*
 * Carries ten optional fields, from level_id to item_num, each a varint that is left off the wire
 * when 0, so a receiver reads 0 for anything not set.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The end of a solo level: the result (a LevelGameResult), its rewards, and who won how.
    /// </summary>
    [Serializable, ProtoContract(Name = "NotifyLevelGameResult")]
    public class NotifyLevelGameResult : IExtensible
    {
        public NotifyLevelGameResult() {}

        private int _level_id;
        [ProtoMember(1, IsRequired = false, Name = "level_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }

        private int _result;
        /// <summary>
        /// result holds a LevelGameResult number as a plain int: 1 win, 2 lose, 3 draw. An absent
        /// field reads 0, which matches no outcome, and casting other values to the enum does not
        /// fail, so a receiver should check the range.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _gold_reward;
        /// <summary>
        /// The three rewards are signed ints, so a negative amount passes through unchecked and
        /// costs ten bytes; a 0 reward is not sent.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "gold_reward", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int gold_reward
        {
            get { return _gold_reward; }
            set { _gold_reward = value; }
        }

        private int _honour_reward;
        [ProtoMember(4, IsRequired = false, Name = "honour_reward", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int honour_reward
        {
            get { return _honour_reward; }
            set { _honour_reward = value; }
        }

        private int _chip_reward;
        [ProtoMember(5, IsRequired = false, Name = "chip_reward", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int chip_reward
        {
            get { return _chip_reward; }
            set { _chip_reward = value; }
        }

        private uint _winner;
        /// <summary>
        /// winner and wintype are unsigned and stored apart from result; nothing here keeps them
        /// consistent with it, so a receiver reading both must reconcile them.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "winner", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint winner
        {
            get { return _winner; }
            set { _winner = value; }
        }

        private uint _wintype;
        [ProtoMember(7, IsRequired = false, Name = "wintype", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint wintype
        {
            get { return _wintype; }
            set { _wintype = value; }
        }

        /// <summary>
        /// The item awarded, which the award boxes hand out whichever box is opened.
        /// </summary>
        private int _item_type;
        /// <summary>
        /// item_type, item_id and item_num together describe one award; with all three at 0 none of
        /// them is written and the receiver sees 0 of item 0.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "item_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int item_type
        {
            get { return _item_type; }
            set { _item_type = value; }
        }

        private int _item_id;
        /// <summary>
        /// item_id here is an int, unlike the uint ids in Item and ItemInRoom, so converting
        /// between them needs care with negative values.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = "item_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }

        private int _item_num;
        [ProtoMember(10, IsRequired = false, Name = "item_num", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int item_num
        {
            get { return _item_num; }
            set { _item_num = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// The extension object holds any fields this class does not declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
