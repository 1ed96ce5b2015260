using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerAddDiamondReq")]
    public class PlayerAddDiamondReq : IExtensible
    {
        public PlayerAddDiamondReq() {}

        /// <summary>
        /// Starts as empty, not null, to match DefaultValue(""), so an unset uuid is left off the
        /// wire and reads back as empty.
        /// </summary>
        private string _uuid = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = "uuid", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
