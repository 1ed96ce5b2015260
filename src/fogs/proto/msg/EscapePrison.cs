/*
 * Carries a player id and a signed type value as a two-field protobuf-net message.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Leaving prison: 1 by money, 2 by card, 3 by a roll; the server's notice names the player.
    /// </summary>
    [Serializable, ProtoContract(Name = "EscapePrison")]
    public class EscapePrison : IExtensible
    {
        public EscapePrison() {}

        /// <summary>
        /// A player_id of 0 is not written, and a reader then sees 0.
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
        /// type is a signed int. Values 1 to 3 each encode as a single byte after the key 0x10,
        /// while a negative value would take ten bytes under TwosComplement.
        /// </summary>
        private int _type;
        [ProtoMember(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
