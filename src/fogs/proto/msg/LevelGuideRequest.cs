/*
 * Sends a single step number for the guided match as a one-field protobuf-net message.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The guided match's step the player has reached.
    /// </summary>
    [Serializable, ProtoContract(Name = "LevelGuideRequest")]
    public class LevelGuideRequest : IExtensible
    {
        public LevelGuideRequest() {}

        private uint _step;
        /// <summary>
        /// A step of 0 equals the default and is left off the wire, so it reads back as 0 either
        /// way; being a uint, it cannot go negative.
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
