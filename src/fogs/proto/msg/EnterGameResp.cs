/*
 * Describes the match being entered as a ten-field protobuf-net message: a result code, scene and
 * level, bout and time limits, a reconnect marker, the play model, type, difficulty and the player
 * list. Scalars wrap private fields, and players is a read-only list the deserialiser fills in
 * place. For any tag the sender omits, a reader gets the default: zero for integers, an empty
 * scene_id and GM_PVP for model.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "EnterGameResp")]
    public class EnterGameResp : IExtensible
    {
        public EnterGameResp() {}

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private string _scene_id = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = "scene_id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string scene_id
        {
            get { return _scene_id; }
            set { _scene_id = value; }
        }

        private uint _level_id;
        [ProtoMember(3, IsRequired = false, Name = "level_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }

        private uint _max_bout;
        [ProtoMember(4, IsRequired = false, Name = "max_bout", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint max_bout
        {
            get { return _max_bout; }
            set { _max_bout = value; }
        }

        private uint _max_time;
        [ProtoMember(5, IsRequired = false, Name = "max_time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint max_time
        {
            get { return _max_time; }
            set { _max_time = value; }
        }

        /// <summary>
        /// is_reconnect is a uint, not a bool; like the other counters it is dropped from the
        /// output when it is 0.
        /// </summary>
        private uint _is_reconnect;
        [ProtoMember(6, IsRequired = false, Name = "is_reconnect", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint is_reconnect
        {
            get { return _is_reconnect; }
            set { _is_reconnect = value; }
        }

        /// <summary>
        /// GameModel has no member with value 0, so the field is initialised to GM_PVP to hold a
        /// defined value. DefaultValue is also GM_PVP, so a PvP match writes no tag 7, and only
        /// GM_STAND_ALONE (2) ever reaches the wire.
        /// </summary>
        private GameModel _model = GameModel.GM_PVP;
        [ProtoMember(7, IsRequired = false, Name = "model", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(GameModel.GM_PVP)]
        public GameModel model
        {
            get { return _model; }
            set { _model = value; }
        }

        private uint _type;
        [ProtoMember(8, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        private uint _difficulty;
        [ProtoMember(9, IsRequired = false, Name = "difficulty", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }

        /// <summary>
        /// Created once and never replaced, so players is never null. Deserialising appends one
        /// EnterGamePlayer per tag-10 entry, each prefixed by the key byte 0x52. An empty list
        /// writes nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<EnterGamePlayer> _players = new System.Collections.Generic.List<EnterGamePlayer>();
        [ProtoMember(10, Name = "players", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<EnterGamePlayer> players
        {
            get { return _players; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
