/*
 * Answers a character change with a result code, the account id, the character record and four
 * Properties sets. The four sets share one type and differ only by their tags 4 to 7, and nothing
 * here derives props_final from the other three. Every field is optional, so a reply may carry
 * only the result.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ModifyCharInfoResp")]
    public class ModifyCharInfoResp : IExtensible
    {
        public ModifyCharInfoResp() {}

        private uint _result;
        /// <summary>
        /// result comes first; a 0 result is not written and reads back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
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

        private CharInfo _char_info;
        /// <summary>
        /// char_info and every Properties field default to null; protobuf-net writes a nested
        /// message only when it is non-null, so a receiver must check each for null before use.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "char_info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public CharInfo char_info
        {
            get { return _char_info; }
            set { _char_info = value; }
        }

        private Properties _props_native;
        /// <summary>
        /// props_native, props_avatar, props_item and props_final each have their own tag;
        /// exchanging two tags would silently swap their contents on the receiving side.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "props_native", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props_native
        {
            get { return _props_native; }
            set { _props_native = value; }
        }

        private Properties _props_avatar;
        [ProtoMember(5, IsRequired = false, Name = "props_avatar", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props_avatar
        {
            get { return _props_avatar; }
            set { _props_avatar = value; }
        }

        private Properties _props_item;
        [ProtoMember(6, IsRequired = false, Name = "props_item", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props_item
        {
            get { return _props_item; }
            set { _props_item = value; }
        }

        private Properties _props_final;
        [ProtoMember(7, IsRequired = false, Name = "props_final", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props_final
        {
            get { return _props_final; }
            set { _props_final = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields are kept in this extension object so a relayed reply keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
