using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Asks the plat server for the player's wardrobe when the outfit screen opens.
    /// </summary>
    [Serializable, ProtoContract(Name = "MyChestAvatarReq")]
    public class MyChestAvatarReq : IExtensible
    {
        public MyChestAvatarReq() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
