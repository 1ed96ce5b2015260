/*
 * Returns one step number in the same shape as LevelGuideRequest, so both serialize to identical
 * bytes for the same value.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The guided match's next step.
    /// </summary>
    [Serializable, ProtoContract(Name = "LevelGuideResponse")]
    public class LevelGuideResponse : IExtensible
    {
        public LevelGuideResponse() {}

        private uint _step;
        /// <summary>
        /// When the field is absent, protobuf-net leaves the default in place, so an unset step
        /// reads as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "step", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint step
        {
            get { return _step; }
            set { _step = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
