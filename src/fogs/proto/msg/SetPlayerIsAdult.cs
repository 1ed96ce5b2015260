/*
 * A protobuf-net message with one optional unsigned field, is_adult, as field 1; nothing in the
 * type limits it to 0 or 1.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "SetPlayerIsAdult")]
    public class SetPlayerIsAdult : IExtensible
    {
        public SetPlayerIsAdult() {}

        private uint _is_adult;
        /// <summary>
        /// Zero is the default, so it is left out when writing and a message without the field
        /// reads as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "is_adult", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint is_adult
        {
            get { return _is_adult; }
            set { _is_adult = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
