/*
 * A protobuf-net message with four optional fields: three strings and one unsigned integer. Each
 * property is bound to a fixed field number through ProtoMember. Unknown incoming fields are kept
 * through the IExtensible hook, so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"AuthorizeRequest")]
    [global::System.Serializable]
    public class AuthorizeRequest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// These empty-string initializers match the DefaultValue("") attributes below. A new
        /// instance therefore writes nothing for these fields, and an omitted field reads back as
        /// empty. Changing only one of the two would let a round trip alter the value.
        /// </summary>
        private string _code = string.Empty;
        private uint _sdk_type;
        private string _arg1 = string.Empty;
        private string _arg2 = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public AuthorizeRequest()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// With TwosComplement, tag 2 holds the uint as a plain varint: 300 becomes the bytes AC
        /// 02. A value of 0 equals the declared default and is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sdk_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sdk_type
        {
            get { return _sdk_type; }
            set { _sdk_type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"arg1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string arg1
        {
            get { return _arg1; }
            set { _arg1 = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"arg2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string arg2
        {
            get { return _arg2; }
            set { _arg2 = value; }
        }
    }
}
