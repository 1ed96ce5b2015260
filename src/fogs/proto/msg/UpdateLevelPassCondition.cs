/*
 * A protobuf-net message holding a repeated list, conds, of nested LevelPassCondition entries,
 * each with an optional condition number (field 1) and pass value (field 2). Each entry is its own
 * message with its own extension object, so unknown fields are kept per entry as well as for the
 * whole message.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// How far a solo level's pass conditions are met: pass is 1 for a condition met.
    /// </summary>
    [Serializable, ProtoContract(Name = "UpdateLevelPassCondition")]
    public class UpdateLevelPassCondition : IExtensible
    {
        public UpdateLevelPassCondition() {}

        /// <summary>
        /// Never null and without a setter; a message with no conds gives an empty list, and
        /// reading appends entries in wire order, repeated conditions included.
        /// </summary>
        private readonly System.Collections.Generic.List<UpdateLevelPassCondition.LevelPassCondition> _conds = new System.Collections.Generic.List<UpdateLevelPassCondition.LevelPassCondition>();
        [ProtoMember(1, Name = "conds", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<UpdateLevelPassCondition.LevelPassCondition> conds
        {
            get { return _conds; }
        }

        [Serializable, ProtoContract(Name = "LevelPassCondition")]
        public class LevelPassCondition : IExtensible
        {
            public LevelPassCondition() {}

            private int _condition;
            /// <summary>
            /// Signed and written as TwosComplement, so a negative condition takes ten bytes on the
            /// wire; 0 is the default and is not written.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = "condition", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(int))]
            public int condition
            {
                get { return _condition; }
                set { _condition = value; }
            }

            private int _pass;
            /// <summary>
            /// Any int is accepted here; a 0 is left out when writing and reads back as 0, the same
            /// as a missing field.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = "pass", DataFormat = DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue(default(int))]
            public int pass
            {
                get { return _pass; }
                set { _pass = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
