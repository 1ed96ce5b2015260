/*
 * Protobuf message carrying one CancelOpt value on field 1.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerCancelOpt")]
    public class PlayerCancelOpt : IExtensible
    {
        public PlayerCancelOpt() {}

        /// <summary>
        /// Unlike the int fields, this has no DefaultValue attribute; it is written as its integer
        /// value, and a new instance holds CancelOpt's zero value.
        /// </summary>
        private CancelOpt _opt;
        [ProtoMember(1, IsRequired = false, Name = "opt", DataFormat = DataFormat.TwosComplement)]
        public CancelOpt opt
        {
            get { return _opt; }
            set { _opt = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
