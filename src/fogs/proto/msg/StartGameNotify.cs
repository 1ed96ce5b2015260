/*
 * A protobuf-net message carrying a single optional unsigned game_port as field 1.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "StartGameNotify")]
    public class StartGameNotify : IExtensible
    {
        public StartGameNotify() {}

        private uint _game_port;
        /// <summary>
        /// Stored as a varint; a port of 0 equals the default, is not written, and reads back the
        /// same as an absent field.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "game_port", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint game_port
        {
            get { return _game_port; }
            set { _game_port = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
