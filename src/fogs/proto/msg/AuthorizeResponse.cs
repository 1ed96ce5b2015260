/*
 * A protobuf-net message with an int result, four strings and an unsigned sdk_type, each optional
 * and bound to field numbers 1 to 6. Fields read from the wire that match no member are held in
 * extensionObject and written back out on serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"AuthorizeResponse")]
    [global::System.Serializable]
    public class AuthorizeResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// result is a signed int written as a TwosComplement varint. A negative value such as -1
        /// takes ten bytes (FF FF FF FF FF FF FF FF FF 01), while 0 is skipped as the default.
        /// </summary>
        private int _result;
        private string _cdkey = string.Empty;
        private string _id = string.Empty;
        private string _name = string.Empty;
        private string _token = string.Empty;
        private uint _sdk_type;
        private global::ProtoBuf.IExtension extensionObject;

        public AuthorizeResponse()
        {

        }

        /// <summary>
        /// Delegates to protobuf-net, which creates the extension store on first use only when
        /// createIfMissing is true and can otherwise return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cdkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cdkey
        {
            get { return _cdkey; }
            set { _cdkey = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        /// <summary>
        /// sdk_type is tag 6 here but tag 2 in AuthorizeRequest. Field numbers belong to each
        /// message, so the two fields must be matched by property and not by number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"sdk_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sdk_type
        {
            get { return _sdk_type; }
            set { _sdk_type = value; }
        }
    }
}
