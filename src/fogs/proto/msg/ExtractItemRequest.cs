/*
 * Sends a single unsigned extracttype under tag 1. When extracttype is 0, nothing but any kept
 * extension fields is written, and the receiver reads 0.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ExtractItemRequest")]
    public class ExtractItemRequest : IExtensible
    {
        public ExtractItemRequest() {}

        private uint _extracttype;
        [ProtoMember(1, IsRequired = false, Name = "extracttype", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint extracttype
        {
            get { return _extracttype; }
            set { _extracttype = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
