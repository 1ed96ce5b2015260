/*
 * Protobuf message with a player id on field 1 and a PlayerSetAutoType on field 2; the same shape
 * serves both directions named in the class comment.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Auto-play on or off: the player's request, and the server's notice of a player's change.
    /// </summary>
    [Serializable, ProtoContract(Name = "PlayerSetAuto")]
    public class PlayerSetAuto : IExtensible
    {
        public PlayerSetAuto() {}

        /// <summary>
        /// 0 is the default and is not written; a reader that gets no field sees 0.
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
        /// PlayerSetAutoType has only members 1 and 2, so the 0 held by a new instance means
        /// neither on nor off.
        /// </summary>
        private PlayerSetAutoType _type;
        [ProtoMember(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public PlayerSetAutoType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
