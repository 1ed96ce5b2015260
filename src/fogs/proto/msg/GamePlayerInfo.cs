/*
 * Describes one player as a nine-field protobuf-net message: account id, name, level, gender,
 * signature, location, cash, card_id and a Properties set. It sits inside EnterGamePlayer, which
 * EnterGameResp repeats once per player. Strings start empty and props starts null, and each falls
 * back to that value when its tag is absent.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "GamePlayerInfo")]
    public class GamePlayerInfo : IExtensible
    {
        public GamePlayerInfo() {}

        private uint _accid;
        [ProtoMember(1, IsRequired = false, Name = "accid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// name, signature and location each start as string.Empty to match DefaultValue("").
        /// Blanks are therefore not written, and absent tags read back as empty strings, not null.
        /// </summary>
        private string _name = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _level;
        [ProtoMember(3, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// gender is an unsigned varint whose 0 default is skipped, so a reader cannot tell 0 from
        /// an absent tag.
        /// </summary>
        private uint _gender;
        [ProtoMember(4, IsRequired = false, Name = "gender", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        private string _signature = string.Empty;
        [ProtoMember(5, IsRequired = false, Name = "signature", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        private string _location = string.Empty;
        [ProtoMember(6, IsRequired = false, Name = "location", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// cash is a signed int under TwosComplement. A cash of -1 costs ten bytes after the key
        /// byte 0x38, while 0 is omitted entirely.
        /// </summary>
        private int _cash;
        [ProtoMember(7, IsRequired = false, Name = "cash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int cash
        {
            get { return _cash; }
            set { _cash = value; }
        }

        private uint _card_id;
        [ProtoMember(8, IsRequired = false, Name = "card_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }

        /// <summary>
        /// props stays null unless the sender includes tag 9, so readers must check it before using
        /// its fields.
        /// </summary>
        private Properties _props;
        [ProtoMember(9, IsRequired = false, Name = "props", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Properties props
        {
            get { return _props; }
            set { _props = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
