/*
 * Serializes a name, a gender code and a list of avatar ids with protobuf-net, each field
 * optional.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Character creation: the chosen name, gender and avatar ids.
    /// </summary>
    [Serializable, ProtoContract(Name = "ModifyCharInfo")]
    public class ModifyCharInfo : IExtensible
    {
        public ModifyCharInfo() {}

        private string _name = string.Empty;
        /// <summary>
        /// name starts as the empty string rather than null; an empty name matches the default and
        /// is not written, and a null name is skipped too.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private uint _gender;
        /// <summary>
        /// gender is an unchecked uint, and 0 cannot be told apart from an unset value.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "gender", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        private readonly List<uint> _avatar_id = new List<uint>();
        /// <summary>
        /// avatar_id is a getter-only list filled in place: callers add ids rather than assign a
        /// list, deserialization appends to what it holds, and order and duplicates are kept as
        /// given.
        /// </summary>
        [ProtoMember(3, Name = "avatar_id", DataFormat = DataFormat.TwosComplement)]
        public List<uint> avatar_id
        {
            get { return _avatar_id; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
