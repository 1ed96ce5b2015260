/*
 * Sends the id of something to buy as a one-field protobuf-net request.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "OtherBuyRequest")]
    public class OtherBuyRequest : IExtensible
    {
        public OtherBuyRequest() {}

        private uint _id;
        /// <summary>
        /// id is a uint varint; an id of 0 equals the default and is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
