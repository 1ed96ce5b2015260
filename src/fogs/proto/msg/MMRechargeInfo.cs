using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// No fields; only extension data read from the peer is carried and written back.
    /// </summary>
    [Serializable, ProtoContract(Name = "MMRechargeInfo")]
    public class MMRechargeInfo : IExtensible
    {
        public MMRechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
