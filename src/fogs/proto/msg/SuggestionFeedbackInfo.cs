/*
 * A protobuf-net message with two unsigned integers, time and times, at fields 1 and 2. Either one
 * is left off the wire when 0 and reads back as 0 when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"SuggestionFeedbackInfo")]
    [global::System.Serializable]
    public class SuggestionFeedbackInfo : global::ProtoBuf.IExtensible
    {

        private uint _time;
        private uint _times;
        private global::ProtoBuf.IExtension extensionObject;

        public SuggestionFeedbackInfo()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// time at tag 1 uses the key byte 08 followed by its varint, so time = 150 is written as
        /// 08 96 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
    }
}
