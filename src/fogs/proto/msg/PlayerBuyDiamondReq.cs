/*
 * Protobuf request message that names one item by an integer id on field 1.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerBuyDiamondReq")]
    public class PlayerBuyDiamondReq : IExtensible
    {
        public PlayerBuyDiamondReq() {}

        /// <summary>
        /// Zero equals the declared default, so an id of 0 is never written and a missing field
        /// reads back as 0; the two cannot be told apart.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
