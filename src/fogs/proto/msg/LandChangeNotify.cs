/*
 * Three fields reach the wire: an int cell id, a uint owner and a repeated int list, each left out
 * when 0 or empty.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// A cell's owner and its built stages (a city's 0 to 4, a park's levels from 0) after a purchase or takeover.
    /// </summary>
    [Serializable, ProtoContract(Name = "LandChangeNotify")]
    public class LandChangeNotify : IExtensible
    {
        public LandChangeNotify() {}

        private int _land_id;
        [ProtoMember(1, IsRequired = false, Name = "land_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        private uint _owner_id;
        /// <summary>
        /// An owner of 0 is the default and is not sent, so a 0 owner and an unset owner look alike
        /// to the receiver.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "owner_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint owner_id
        {
            get { return _owner_id; }
            set { _owner_id = value; }
        }

        private readonly System.Collections.Generic.List<int> _build_list = new System.Collections.Generic.List<int>();
        /// <summary>
        /// The list is read-only and created with the object, so callers add stages to it instead
        /// of assigning one; protobuf-net fills it by adding, which means deserializing into an
        /// existing instance appends to stages already there. It is not packed, so each stage is
        /// written with its own tag.
        /// </summary>
        [ProtoMember(3, Name = "build_list", DataFormat = DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> build_list
        {
            get { return _build_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
