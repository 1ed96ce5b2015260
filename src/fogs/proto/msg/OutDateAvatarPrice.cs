/*
 * Ties one avatar id to a nested avatarPriceInfo message, both optional.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// What renewing an outfit costs, by its avatar id.
    /// </summary>
    [Serializable, ProtoContract(Name = "OutDateAvatarPrice")]
    public class OutDateAvatarPrice : IExtensible
    {
        public OutDateAvatarPrice() {}

        private uint _avatar_id;
        /// <summary>
        /// An avatar_id of 0 is the default and is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "avatar_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint avatar_id
        {
            get { return _avatar_id; }
            set { _avatar_id = value; }
        }

        private avatarPriceInfo _price;
        /// <summary>
        /// price defaults to null and is written only when set, so a receiver must check it before
        /// reading the cost; the setter stores the given instance itself rather than a copy.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "price", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public avatarPriceInfo price
        {
            get { return _price; }
            set { _price = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
