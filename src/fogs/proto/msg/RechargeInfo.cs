/*
 * Protobuf record that pairs an unsigned id on field 1 with an unsigned times count on field 2.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "RechargeInfo")]
    public class RechargeInfo : IExtensible
    {
        public RechargeInfo() {}

        /// <summary>
        /// 0 is the default and is not written.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A count of 0 is left off the wire, so a record with times 0 carries only its id.
        /// </summary>
        private uint _times;
        [ProtoMember(2, IsRequired = false, Name = "times", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
