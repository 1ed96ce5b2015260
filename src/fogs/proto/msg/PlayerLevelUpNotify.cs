/*
 * Protobuf notice with player_id on field 1 and level on field 2, each optional with a default of
 * 0.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The match raised a player's level: the level reached.
    /// </summary>
    [Serializable, ProtoContract(Name = "PlayerLevelUpNotify")]
    public class PlayerLevelUpNotify : IExtensible
    {
        public PlayerLevelUpNotify() {}

        /// <summary>
        /// Unsigned id; 0 is not sent, so a reader cannot tell a player id of 0 from a missing one.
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
        /// Signed int; 0 is left off the wire and reads back as 0.
        /// </summary>
        private int _level;
        [ProtoMember(2, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
