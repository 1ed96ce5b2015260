/*
 * Holds two protobuf-net messages. In QuestCDKey the four strings are marked required, and in
 * QuestCDKeyResp only result is required. Required members carry no DefaultValue, so protobuf-net
 * writes them even when empty or zero; optional members are skipped when they equal their
 * defaults. Both types keep unrecognised fields in an extension object. do_register appears in
 * both, at tag 6 in QuestCDKey and tag 8 in QuestCDKeyResp.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace fogs.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name = @"QuestCDKey")]
    [global::System.Serializable]
    public class QuestCDKey : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// These four strings have no initializer, so they start as null. This differs from the
        /// optional strings elsewhere, which start empty, so an unassigned one here holds null and
        /// not an empty string.
        /// </summary>
        private string _game_ver;
        private string _res_ver;
        private string _cdkey;
        private string _password;
        /// <summary>
        /// tourist and do_register are uint varints with a default of 0. A value of 0 is never sent
        /// and reads back the same as an absent field.
        /// </summary>
        private uint _tourist;
        private uint _do_register;
        private uint _sdk_type;
        private global::ProtoBuf.IExtension extensionObject;

        public QuestCDKey()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// Because IsRequired is true and there is no DefaultValue, an empty game_ver is still
        /// written, as key 0A followed by length 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"game_ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string game_ver
        {
            get { return _game_ver; }
            set { _game_ver = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"res_ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string res_ver
        {
            get { return _res_ver; }
            set { _res_ver = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"cdkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cdkey
        {
            get { return _cdkey; }
            set { _cdkey = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tourist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tourist
        {
            get { return _tourist; }
            set { _tourist = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"do_register", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint do_register
        {
            get { return _do_register; }
            set { _do_register = value; }
        }
        /// <summary>
        /// sdk_type is tag 7 here, tag 2 in AuthorizeRequest and tag 6 in AuthorizeResponse,
        /// because each message numbers its own fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sdk_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sdk_type
        {
            get { return _sdk_type; }
            set { _sdk_type = value; }
        }
    }

    [global::ProtoBuf.ProtoContract(Name = @"QuestCDKeyResp")]
    [global::System.Serializable]
    public class QuestCDKeyResp : global::ProtoBuf.IExtensible
    {

        private int _result;
        /// <summary>
        /// session_id is a 64-bit unsigned varint, so large values can take up to ten bytes. Its
        /// default of 0 is omitted.
        /// </summary>
        private ulong _session_id;
        private uint _login_index;
        /// <summary>
        /// freshman is a bool written as a varint 0 or 1. false matches the default and is not
        /// written, so an absent field and false read back alike.
        /// </summary>
        private bool _freshman;
        private uint _acc_id;
        /// <summary>
        /// plat_ip starts as an empty string matching DefaultValue(""), so it reads back empty
        /// rather than null when not sent. plat_port beside it is a plain uint varint with no range
        /// limit in this class.
        /// </summary>
        private string _plat_ip = string.Empty;
        private uint _plat_port;
        private uint _do_register;
        private global::ProtoBuf.IExtension extensionObject;

        public QuestCDKeyResp()
        {

        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// result is the only required member of this reply, so it is written even when 0. As a
        /// signed TwosComplement varint, a negative result takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"session_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong session_id
        {
            get { return _session_id; }
            set { _session_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"login_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint login_index
        {
            get { return _login_index; }
            set { _login_index = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"freshman", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool freshman
        {
            get { return _freshman; }
            set { _freshman = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"plat_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat_ip
        {
            get { return _plat_ip; }
            set { _plat_ip = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"plat_port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_port
        {
            get { return _plat_port; }
            set { _plat_port = value; }
        }
        /// <summary>
        /// do_register is tag 8 here but tag 6 in QuestCDKey, so copying between the two must go by
        /// property, not by number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"do_register", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint do_register
        {
            get { return _do_register; }
            set { _do_register = value; }
        }
    }
}
