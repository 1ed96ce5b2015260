/*
 * A protobuf-net message about an ActionType action in a room: a result code, the action, an
 * account id and a will_kick value, each optional.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ActionNotify")]
    public class ActionNotify : IExtensible
    {
        public ActionNotify() {}

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Unlike its neighbours, this field has no DefaultValue attribute. It starts as 0, which
        /// names neither AT_KICK nor AT_GREET, until it is set or read from the wire.
        /// </summary>
        private ActionType _type;
        [ProtoMember(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public ActionType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private uint _acc_id;
        [ProtoMember(3, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private uint _will_kick;
        [ProtoMember(4, IsRequired = false, Name = "will_kick", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint will_kick
        {
            get { return _will_kick; }
            set { _will_kick = value; }
        }

        /// <summary>
        /// Holds any fields received with numbers this class does not declare, so they are kept and
        /// written back out. GetExtensionObject creates it only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
