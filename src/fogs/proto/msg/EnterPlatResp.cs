/*
 * Carries the plat server's sign-in answer as an eleven-field protobuf-net message: a signed
 * result, the account id, status numbers, a name, the character and four property sets. The nested
 * CharInfo and the four Properties members start null and stay null when their tags are missing,
 * so consumers must check them before reading. Absent scalars fall back to zero, and original_name
 * falls back to an empty string.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Plat server's reply to EnterServer: the account's character, or freshman 1 with a proposed
    /// name.
    /// </summary>
    [Serializable, ProtoContract(Name = "EnterPlatResp")]
    public class EnterPlatResp : IExtensible
    {
        public EnterPlatResp() {}

        /// <summary>
        /// result is signed, unlike the uint result of EnterGameResp and the other replies here, so
        /// a negative code can be sent. Such a code costs ten varint bytes under TwosComplement.
        /// </summary>
        private int _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _acc_id;
        [ProtoMember(2, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// freshman and in_game are plain uints that read as 0 when absent, so a sent 0 and an
        /// omitted value cannot be told apart.
        /// </summary>
        private uint _freshman;
        [ProtoMember(3, IsRequired = false, Name = "freshman", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint freshman
        {
            get { return _freshman; }
            set { _freshman = value; }
        }

        private uint _in_game;
        [ProtoMember(4, IsRequired = false, Name = "in_game", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint in_game
        {
            get { return _in_game; }
            set { _in_game = value; }
        }

        /// <summary>
        /// game_port is an unsigned varint; a port such as 8000 fits in two bytes after its key.
        /// </summary>
        private uint _game_port;
        [ProtoMember(5, IsRequired = false, Name = "game_port", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint game_port
        {
            get { return _game_port; }
            set { _game_port = value; }
        }

        /// <summary>
        /// Starts as string.Empty to match its DefaultValue. An empty name is not written, and an
        /// absent tag 6 reads back as empty rather than null.
        /// </summary>
        private string _original_name = string.Empty;
        [ProtoMember(6, IsRequired = false, Name = "original_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string original_name
        {
            get { return _original_name; }
            set { _original_name = value; }
        }

        private CharInfo _char_info;
        [ProtoMember(7, IsRequired = false, Name = "char_info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public CharInfo char_info
        {
            get { return _char_info; }
            set { _char_info = value; }
        }

        /// <summary>
        /// The four Properties members at tags 8 to 11 are separate sub-messages of the same type.
        /// Each is written only when non-null, and setting one does not affect the others.
        /// </summary>
        private Properties _props_native;
        [ProtoMember(8, IsRequired = false, Name = "props_native", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props_native
        {
            get { return _props_native; }
            set { _props_native = value; }
        }

        private Properties _props_avatar;
        [ProtoMember(9, IsRequired = false, Name = "props_avatar", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props_avatar
        {
            get { return _props_avatar; }
            set { _props_avatar = value; }
        }

        private Properties _props_item;
        [ProtoMember(10, IsRequired = false, Name = "props_item", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props_item
        {
            get { return _props_item; }
            set { _props_item = value; }
        }

        private Properties _props_final;
        [ProtoMember(11, IsRequired = false, Name = "props_final", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props_final
        {
            get { return _props_final; }
            set { _props_final = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
