/*
 * A protobuf-net message holding an account number, a content string and a time string, each
 * optional and bound to fields 1 to 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"SuggestionFeedback")]
    [global::System.Serializable]
    public class SuggestionFeedback : global::ProtoBuf.IExtensible
    {

        private uint _accid;
        /// <summary>
        /// content starts empty to match DefaultValue(""). An empty content is never written, and
        /// an absent field reads back as empty, not null.
        /// </summary>
        private string _content = string.Empty;
        /// <summary>
        /// time is a string here, while SuggestionFeedbackInfo declares its time as a uint. The two
        /// are unrelated on the wire and cannot be copied without conversion.
        /// </summary>
        private string _time = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public SuggestionFeedback()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
    }
}
