/*
 * Carries two independent repeated lists, the owned avatars and the prices of expired ones, in one
 * protobuf-net reply.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The player's wardrobe and the renewal prices of its timed outfits.
    /// </summary>
    [Serializable, ProtoContract(Name = "MyChestAvatarResp")]
    public class MyChestAvatarResp : IExtensible
    {
        public MyChestAvatarResp() {}

        private readonly List<ChestAvatarInfo> _avatars = new List<ChestAvatarInfo>();
        /// <summary>
        /// Both lists are read-only and created empty; an empty list writes nothing, and
        /// deserializing appends into them.
        /// </summary>
        [ProtoMember(1, Name = "avatars", DataFormat = DataFormat.Default)]
        public List<ChestAvatarInfo> avatars
        {
            get { return _avatars; }
        }

        private readonly List<OutDateAvatarPrice> _prices = new List<OutDateAvatarPrice>();
        /// <summary>
        /// prices has no index tie to avatars; match each entry by its avatar_id, not by position.
        /// </summary>
        [ProtoMember(2, Name = "prices", DataFormat = DataFormat.Default)]
        public List<OutDateAvatarPrice> prices
        {
            get { return _prices; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
