/*
 * A protobuf-net request message that pairs an account number and a log type number with one
 * LogData payload holding nested log records. Nothing in the class checks that type_log agrees
 * with which LogData members are set.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"LogInfoToDBRequest")]
    [global::System.Serializable]
    public class LogInfoToDBRequest : global::ProtoBuf.IExtensible
    {

        private uint _accid;
        private uint _type_log;
        /// <summary>
        /// data_log starts null and is left out of the output while null. A reader that receives no
        /// field 3 sees null here, not an empty LogData.
        /// </summary>
        private LogData _data_log;
        private global::ProtoBuf.IExtension extensionObject;

        public LogInfoToDBRequest()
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
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type_log", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type_log
        {
            get { return _type_log; }
            set { _type_log = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"data_log", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LogData data_log
        {
            get { return _data_log; }
            set { _data_log = value; }
        }
    }
}
