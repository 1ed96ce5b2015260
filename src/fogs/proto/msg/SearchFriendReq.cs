/*
 * A protobuf-net request with two optional fields: a name string as field 1 and an unsigned nearby
 * value as field 2.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "SearchFriendReq")]
    public class SearchFriendReq : IExtensible
    {
        public SearchFriendReq() {}

        /// <summary>
        /// Starts as the empty string, matching its DefaultValue, so an unset name is not written
        /// and reads back as empty rather than null.
        /// </summary>
        private string _name = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private uint _nearby;
        /// <summary>
        /// Written as a varint; 0 is the default and is left off the wire, so a request with nearby
        /// 0 and an empty name has an empty body.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "nearby", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint nearby
        {
            get { return _nearby; }
            set { _nearby = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
