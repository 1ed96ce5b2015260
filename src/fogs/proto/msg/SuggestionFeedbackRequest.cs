/*
 * A protobuf-net message with one optional string, content, at field 1. The empty initializer
 * matches DefaultValue(""), so an instance with no content set serializes to zero bytes. Unknown
 * fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"SuggestionFeedbackRequest")]
    [global::System.Serializable]
    public class SuggestionFeedbackRequest : global::ProtoBuf.IExtensible
    {

        private string _content = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public SuggestionFeedbackRequest()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
    }
}
