/*
 * Carries an outfit's uuid and avatar_id as tags 1 and 2. The type ContinueBuyAvatarResp also has
 * a uuid, but under tag 2 rather than 1, so the two messages do not share a layout.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Renews an expired outfit at its renewal price.
    /// </summary>
    [Serializable, ProtoContract(Name = "ContinueBuyAvatarReq")]
    public class ContinueBuyAvatarReq : IExtensible
    {
        public ContinueBuyAvatarReq() {}

        /// <summary>
        /// A uuid of 0 equals the default, so a zero uuid produces no tag 1 bytes on the wire at
        /// all.
        /// </summary>
        private ulong _uuid;
        [ProtoMember(1, IsRequired = false, Name = "uuid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        private uint _avatar_id;
        [ProtoMember(2, IsRequired = false, Name = "avatar_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint avatar_id
        {
            get { return _avatar_id; }
            set { _avatar_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
