/*
 * A protobuf-net message with five unsigned integers and three strings, all optional and bound to
 * fields 1 to 8. The backing fields are declared in a different order from the tag numbers, and
 * only the tags fix the wire layout. Values equal to their defaults, 0 or empty, are left off the
 * wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"PrivilegeCodeInfo")]
    [global::System.Serializable]
    public class PrivilegeCodeInfo : global::ProtoBuf.IExtensible
    {

        private uint _cdkey_type;
        /// <summary>
        /// t_start_time and t_end_time are uint varints, while create_time is a string. The three
        /// time-named values do not share a type and cannot be compared without conversion.
        /// </summary>
        private uint _t_start_time;
        private uint _t_end_time;
        private uint _state;
        private uint _accid;
        /// <summary>
        /// These initializers match DefaultValue(""). A fresh instance and one read from input
        /// lacking these fields both hold empty strings rather than null.
        /// </summary>
        private string _cdkey_describe = string.Empty;
        private string _s_ciphertext = string.Empty;
        private string _create_time = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public PrivilegeCodeInfo()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// Tag 1 belongs to cdkey_describe, so it is written first even though its backing field is
        /// declared after the five integers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cdkey_describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cdkey_describe
        {
            get { return _cdkey_describe; }
            set { _cdkey_describe = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cdkey_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cdkey_type
        {
            get { return _cdkey_type; }
            set { _cdkey_type = value; }
        }
        /// <summary>
        /// s_ciphertext is carried as an ordinary length-delimited string, and this class applies
        /// no transformation to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"s_ciphertext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s_ciphertext
        {
            get { return _s_ciphertext; }
            set { _s_ciphertext = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"t_start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint t_start_time
        {
            get { return _t_start_time; }
            set { _t_start_time = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"t_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint t_end_time
        {
            get { return _t_end_time; }
            set { _t_end_time = value; }
        }
        /// <summary>
        /// state and accid are uint varints. A state of 0 is not written, so it reads back the same
        /// as an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"create_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string create_time
        {
            get { return _create_time; }
            set { _create_time = value; }
        }
    }
}
