/*
 * A protobuf-net reply with two unsigned integers, residue_times at field 1 and result at field 2,
 * both omitted when 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"SuggestionFeedbackResponse")]
    [global::System.Serializable]
    public class SuggestionFeedbackResponse : global::ProtoBuf.IExtensible
    {

        private uint _residue_times;
        /// <summary>
        /// Because result is unsigned and defaults to 0, a result of 0 sends no bytes. An empty
        /// message therefore reads back as residue_times 0 and result 0.
        /// </summary>
        private uint _result;
        private global::ProtoBuf.IExtension extensionObject;

        public SuggestionFeedbackResponse()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// residue_times = 3 is written as the bytes 08 03: key 08 for field 1 as a varint, then
        /// the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"residue_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint residue_times
        {
            get { return _residue_times; }
            set { _residue_times = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
    }
}
