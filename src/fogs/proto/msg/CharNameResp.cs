/*
 * A protobuf-net message returning one name string. An empty name is not written, and a missing
 * one reads back as the empty string, not null.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "CharNameResp")]
    public class CharNameResp : IExtensible
    {
        public CharNameResp() {}

        private string _name = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
