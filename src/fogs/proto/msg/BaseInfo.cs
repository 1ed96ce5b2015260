/*
 * A player's basic record as a protobuf-net message: account id, character name, gender and icon.
 * AddFriendResp nests it as friend_info.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "BaseInfo")]
    public class BaseInfo : IExtensible
    {
        public BaseInfo() {}

        private uint _accid;
        [ProtoMember(1, IsRequired = false, Name = "accid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// Starts as the empty string, which matches its DefaultValue. An empty name is not
        /// written, and a name absent from the wire reads back as "" rather than null.
        /// </summary>
        private string _charname = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = "charname", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string charname
        {
            get { return _charname; }
            set { _charname = value; }
        }

        private uint _gender;
        [ProtoMember(3, IsRequired = false, Name = "gender", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// Follows the same rule as charname: an empty icon is not sent, and a missing one stays
        /// the empty string.
        /// </summary>
        private string _icon = string.Empty;
        [ProtoMember(4, IsRequired = false, Name = "icon", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
