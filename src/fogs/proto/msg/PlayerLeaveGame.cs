/*
 * Protobuf message carrying a GameModel value on field 1.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerLeaveGame")]
    public class PlayerLeaveGame : IExtensible
    {
        public PlayerLeaveGame() {}

        /// <summary>
        /// An enum field with no DefaultValue attribute; it is written as its integer value, and a
        /// new instance holds GameModel's zero value until set.
        /// </summary>
        private GameModel _model;
        [ProtoMember(1, IsRequired = false, Name = "model", DataFormat = DataFormat.TwosComplement)]
        public GameModel model
        {
            get { return _model; }
            set { _model = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
