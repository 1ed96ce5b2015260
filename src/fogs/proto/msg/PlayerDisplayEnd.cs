/*
 * Protobuf message that reports which kind of display finished, by DisplayType on field 1, with an
 * integer param on field 2.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// A tip or panel the server waits for has been shown to the end.
    /// </summary>
    [Serializable, ProtoContract(Name = "PlayerDisplayEnd")]
    public class PlayerDisplayEnd : IExtensible
    {
        public PlayerDisplayEnd() {}

        /// <summary>
        /// DisplayType starts at 1, so a new instance holds 0, which names no member until type is
        /// set.
        /// </summary>
        private DisplayType _type;
        [ProtoMember(1, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public DisplayType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// The default of 0 is not written; this class does not fix what param holds for each
        /// display.
        /// </summary>
        private int _param;
        [ProtoMember(2, IsRequired = false, Name = "param", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int param
        {
            get { return _param; }
            set { _param = value; }
        }

        /// <summary>
        /// Each ProtoEnum Value equals the C# value, so the number sent on the wire is the member's
        /// own value, 1 to 3.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"DisplayType")]
        public enum DisplayType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"TAX", Value = 1)]
            TAX = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"PRISON", Value = 2)]
            PRISON = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"AIRPORT", Value = 3)]
            AIRPORT = 3
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
