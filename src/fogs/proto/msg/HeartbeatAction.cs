/*
 * Carries an account id and a suspend value as a protobuf-net message with two optional varint
 * fields. Both default to 0, and a field holding 0 is left off the wire, so a receiver cannot tell
 * an explicit 0 from an absent field.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "HeartbeatAction")]
    public class HeartbeatAction : IExtensible
    {
        public HeartbeatAction() {}

        private uint _acc_id;
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private uint _is_suspend;
        /// <summary>
        /// is_suspend is a uint, not a bool, and nothing here limits it to 0 or 1.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "is_suspend", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint is_suspend
        {
            get { return _is_suspend; }
            set { _is_suspend = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
