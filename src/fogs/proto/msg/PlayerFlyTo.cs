/*
 * Protobuf message that names one target cell by land_id on field 1.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerFlyTo")]
    public class PlayerFlyTo : IExtensible
    {
        public PlayerFlyTo() {}

        /// <summary>
        /// 0 equals the default and is not written, so a land id of 0 and a missing land id read
        /// back the same.
        /// </summary>
        private int _land_id;
        [ProtoMember(1, IsRequired = false, Name = "land_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
