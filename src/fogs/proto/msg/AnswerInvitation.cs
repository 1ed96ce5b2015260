/*
 * A protobuf-net message with a result code, an account id, a game difficulty and a room id, all
 * optional unsigned numbers.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "AnswerInvitation")]
    public class AnswerInvitation : IExtensible
    {
        public AnswerInvitation() {}

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _acc_id;
        [ProtoMember(2, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// With IsRequired false and a default of 0, a 0 difficulty or room id is not sent and
        /// reads back as 0, so a receiver cannot tell 0 from absent.
        /// </summary>
        private uint _game_difficulty;
        [ProtoMember(3, IsRequired = false, Name = "game_difficulty", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint game_difficulty
        {
            get { return _game_difficulty; }
            set { _game_difficulty = value; }
        }

        /// <summary>
        /// Field numbers belong to each message. Here acc_id is 2, after result, while BeenInvited
        /// puts acc_id at 1, so bytes of one cannot be parsed as the other.
        /// </summary>
        private uint _room_id;
        [ProtoMember(4, IsRequired = false, Name = "room_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
