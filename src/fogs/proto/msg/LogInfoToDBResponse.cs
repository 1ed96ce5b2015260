/*
 * A protobuf-net reply carrying four unsigned integers: the log type, the account number, a
 * cdkey_type value and a result. Each is optional and skipped on the wire when 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"LogInfoToDBResponse")]
    [global::System.Serializable]
    public class LogInfoToDBResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The tag order differs from LogInfoToDBRequest: here type_log is field 1 and accid is
        /// field 2, the reverse of the request. Values must be copied between the two by property
        /// name, never by field number.
        /// </summary>
        private uint _type_log;
        private uint _accid;
        private uint _cdkey_type;
        private uint _result;
        private global::ProtoBuf.IExtension extensionObject;

        public LogInfoToDBResponse()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type_log", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type_log
        {
            get { return _type_log; }
            set { _type_log = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cdkey_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cdkey_type
        {
            get { return _cdkey_type; }
            set { _cdkey_type = value; }
        }
        /// <summary>
        /// result is unsigned and defaults to 0, so a 0 result sends no bytes and reads back the
        /// same as an unset one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
    }
}
