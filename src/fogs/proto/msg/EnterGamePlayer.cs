/*
 * Wraps a single GamePlayerInfo under tag 1 so that EnterGameResp.players can repeat it. The
 * nested player is written as a length-prefixed sub-message.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "EnterGamePlayer")]
    public class EnterGamePlayer : IExtensible
    {
        public EnterGamePlayer() {}

        /// <summary>
        /// Stays null until set. A null member_info is left out of the output, so readers must
        /// check it before use.
        /// </summary>
        private GamePlayerInfo _member_info;
        [ProtoMember(1, IsRequired = false, Name = "member_info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public GamePlayerInfo member_info
        {
            get { return _member_info; }
            set { _member_info = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
