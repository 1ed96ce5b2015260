/*
 * A protobuf-net message carrying a repeated list of unsigned values, clearance_list, as field 1.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "SyncClearanceInfo")]
    public class SyncClearanceInfo : IExtensible
    {
        public SyncClearanceInfo() {}

        /// <summary>
        /// Created once and exposed without a setter, so it is never null; reading appends values
        /// in wire order, and an empty list writes nothing. Without IsPacked each value goes out
        /// with its own tag.
        /// </summary>
        private readonly System.Collections.Generic.List<uint> _clearance_list = new System.Collections.Generic.List<uint>();
        [ProtoMember(1, Name = "clearance_list", DataFormat = DataFormat.TwosComplement)]
        public System.Collections.Generic.List<uint> clearance_list
        {
            get { return _clearance_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
