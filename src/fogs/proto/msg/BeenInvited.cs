/*
 * A protobuf-net message with an account id, a character name, a game difficulty and a room id,
 * each optional.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "BeenInvited")]
    public class BeenInvited : IExtensible
    {
        public BeenInvited() {}

        private uint _acc_id;
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private string _charname = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = "charname", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string charname
        {
            get { return _charname; }
            set { _charname = value; }
        }

        /// <summary>
        /// The difficulty and room id match AnswerInvitation's field numbers 3 and 4. The account
        /// id does not: it is 1 here and 2 there, so the two messages are not interchangeable on
        /// the wire.
        /// </summary>
        private uint _game_difficulty;
        [ProtoMember(3, IsRequired = false, Name = "game_difficulty", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint game_difficulty
        {
            get { return _game_difficulty; }
            set { _game_difficulty = value; }
        }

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
