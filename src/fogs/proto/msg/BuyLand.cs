/*
 * A protobuf-net message with a city id and a repeated list of building numbers.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Buys a city with the chosen buildings, 0 the land and 4 the landmark.
    /// </summary>
    [Serializable, ProtoContract(Name = "BuyLand")]
    public class BuyLand : IExtensible
    {
        public BuyLand() {}

        private int _land_id;
        [ProtoMember(1, IsRequired = false, Name = "land_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        /// <summary>
        /// The list is made up front and has no setter, so protobuf-net adds each received number
        /// to it. It is not packed, so each entry goes out with its own field-2 tag; {0, 4} is
        /// written as two tagged values.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _build_list = new System.Collections.Generic.List<int>();
        [ProtoMember(2, Name = "build_list", DataFormat = DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> build_list
        {
            get { return _build_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
