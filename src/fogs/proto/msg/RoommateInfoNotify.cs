/*
 * A protobuf-net message holding one repeated field, roommates, as field 1; reading adds each
 * received RoommateInfo to the list the object already holds.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "RoommateInfoNotify")]
    public class RoommateInfoNotify : IExtensible
    {
        public RoommateInfoNotify() {}

        /// <summary>
        /// Created here and given no setter, so the list is never null; an empty list puts nothing
        /// on the wire.
        /// </summary>
        private readonly System.Collections.Generic.List<RoommateInfo> _roommates = new System.Collections.Generic.List<RoommateInfo>();
        [ProtoMember(1, Name = "roommates", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<RoommateInfo> roommates
        {
            get { return _roommates; }
        }

        /// <summary>
        /// Holds fields the contract does not know so they survive a read and a later write;
        /// Extensible creates it only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
