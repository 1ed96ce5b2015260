/*
 * Holds one row of a weight table as a protobuf-net message with six optional uint fields under
 * tags 1 to 6. Each field is varint-encoded and left out when it is 0. Unknown tags are preserved
 * through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name = @"ItemQualityWeightConfig")]
    public class ItemQualityWeightConfig : IExtensible
    {
        private uint _id;
        private uint _extract_type;
        private uint _item_type;
        private uint _item_quality;
        private uint _weight;
        private uint _weight_bc;
        /// <summary>
        /// Here id is optional with default 0, unlike the required ids in DailyTaskConfig and
        /// MainTaskConfig. An id of 0 is therefore not written and reads back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"extract_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint extract_type
        {
            get { return _extract_type; }
            set { _extract_type = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"item_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint item_type
        {
            get { return _item_type; }
            set { _item_type = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"item_quality", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint item_quality
        {
            get { return _item_quality; }
            set { _item_quality = value; }
        }

        /// <summary>
        /// weight and weight_bc are separate tags (5 and 6). Data that sets only one leaves the
        /// other at 0 after reading.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"weight", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"weight_bc", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint weight_bc
        {
            get { return _weight_bc; }
            set { _weight_bc = value; }
        }

        /// <summary>
        /// Stores fields with tags not declared above so that re-serializing keeps them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
