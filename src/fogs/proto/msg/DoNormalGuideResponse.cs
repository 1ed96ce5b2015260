/*
 * Returns a guide type and a signed step number as a two-field protobuf-net message, with the same
 * tags as DoNormalGuideRequest.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The step of a guide the player is to do next; -1 opens a guide's full-screen mask.
    /// </summary>
    [Serializable, ProtoContract(Name = "DoNormalGuideResponse")]
    public class DoNormalGuideResponse : IExtensible
    {
        public DoNormalGuideResponse() {}

        private GuideType _type;
        [ProtoMember(1, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public GuideType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// schedule is an int, so it can carry negatives. Under TwosComplement, -1 is written as
        /// ten varint bytes after the key 0x10. A value of 0 is the default and is not written at
        /// all.
        /// </summary>
        private int _schedule;
        [ProtoMember(2, IsRequired = false, Name = "schedule", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int schedule
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
