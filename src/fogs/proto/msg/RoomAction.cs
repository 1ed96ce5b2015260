/*
 * Protobuf message for one action: an account id, an ActionType and a position, on fields 1 to 3.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "RoomAction")]
    public class RoomAction : IExtensible
    {
        public RoomAction() {}

        /// <summary>
        /// 0 is the default and is not written.
        /// </summary>
        private uint _acc_id;
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// ActionType has no DefaultValue attribute and is written as its integer value; a new
        /// instance holds its zero value.
        /// </summary>
        private ActionType _type;
        [ProtoMember(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public ActionType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Unsigned position; 0 is the default, so a position of 0 is not written and reads back as
        /// 0.
        /// </summary>
        private uint _pos;
        [ProtoMember(3, IsRequired = false, Name = "pos", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
