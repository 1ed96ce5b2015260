/*
 * Protobuf notice that names whose turn it is by player_id on field 1, with two cell ids,
 * target_land and recommend_land, on fields 2 and 3.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Whose turn it is: the cell the player is heading for once the dice are rolled and the cell
    /// the server advises; 0 for none.
    /// </summary>
    [Serializable, ProtoContract(Name = "PlayerTurnNotify")]
    public class PlayerTurnNotify : IExtensible
    {
        public PlayerTurnNotify() {}

        /// <summary>
        /// 0 is the default and is not written.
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
        /// Since none is 0 and 0 is also the default, a turn with no target sends no field here and
        /// a reader gets 0.
        /// </summary>
        private int _target_land;
        [ProtoMember(2, IsRequired = false, Name = "target_land", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int target_land
        {
            get { return _target_land; }
            set { _target_land = value; }
        }

        /// <summary>
        /// Encoded like target_land; the two fields are independent, so either may be 0 while the
        /// other names a cell.
        /// </summary>
        private int _recommend_land;
        [ProtoMember(3, IsRequired = false, Name = "recommend_land", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int recommend_land
        {
            get { return _recommend_land; }
            set { _recommend_land = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
