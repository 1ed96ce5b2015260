/*
 * Protobuf message that names a cell by land_id on field 1, with a player id on field 2.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerSignLand")]
    public class PlayerSignLand : IExtensible
    {
        public PlayerSignLand() {}

        /// <summary>
        /// 0 is the default and is not written, so cell 0 and no cell read back alike.
        /// </summary>
        private int _land_id;
        [ProtoMember(1, IsRequired = false, Name = "land_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        /// <summary>
        /// In the notice to the match: the player who signed the cell.
        /// </summary>
        private uint _player_id;
        /// <summary>
        /// Optional: left at 0 it is not written, so the same class also serves a message that
        /// omits it.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "player_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
