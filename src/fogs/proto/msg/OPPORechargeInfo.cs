using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// No fields; unknown fields from the peer survive only as extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = "OPPORechargeInfo")]
    public class OPPORechargeInfo : IExtensible
    {
        public OPPORechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
