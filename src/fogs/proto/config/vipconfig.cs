/*
 * Holds one VIP tier entry as a protobuf-net message. It has required rank and fee varints and an
 * optional discount pair that is skipped when 0. It also has a repeated free_goods list of
 * TaskAward entries, declared with SignTaskConfig. Unrecognised tags are kept in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name = @"VIPConfig")]
    public class VIPConfig : IExtensible
    {
        private uint _rank;
        private uint _fee;
        private uint _discount_type;
        private uint _discount_value;
        /// <summary>
        /// Readonly and never null. protobuf-net appends decoded TaskAward entries to it, so
        /// reading into a reused instance adds to existing goods.
        /// </summary>
        private readonly List<TaskAward> _free_goods = new List<TaskAward>();
        /// <summary>
        /// rank and fee are required, so both are written even when 0. Each is a uint varint with
        /// no range check here.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"fee", DataFormat = DataFormat.TwosComplement)]
        public uint fee
        {
            get { return _fee; }
            set { _fee = value; }
        }

        /// <summary>
        /// discount_type and discount_value are independent optional tags, and nothing here ties
        /// one to the other.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"discount_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint discount_type
        {
            get { return _discount_type; }
            set { _discount_type = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"discount_value", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint discount_value
        {
            get { return _discount_value; }
            set { _discount_value = value; }
        }

        [ProtoMember(5, Name=@"free_goods", DataFormat = DataFormat.Default)]
        public List<TaskAward> free_goods
        {
            get { return _free_goods; }
        }

        /// <summary>
        /// Carries unrecognised fields through a read and write so re-serializing does not drop
        /// them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
