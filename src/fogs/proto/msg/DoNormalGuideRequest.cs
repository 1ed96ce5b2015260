/*
 * Sends a guide type and a step number as a two-field protobuf-net message. DoNormalGuideResponse
 * uses the same two tags but declares schedule as a signed int.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// A guide's step the player has done, reported to the server.
    /// </summary>
    [Serializable, ProtoContract(Name = "DoNormalGuideRequest")]
    public class DoNormalGuideRequest : IExtensible
    {
        public DoNormalGuideRequest() {}

        /// <summary>
        /// Unlike schedule, this field has no DefaultValue attribute. It starts at GuideType's zero
        /// value, which any enum field holds before assignment.
        /// </summary>
        private GuideType _type;
        [ProtoMember(1, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public GuideType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private uint _schedule;
        [ProtoMember(2, IsRequired = false, Name = "schedule", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint schedule
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
