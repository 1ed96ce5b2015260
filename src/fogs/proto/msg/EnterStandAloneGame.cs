/*
 * Sends a difficulty value as a one-field protobuf-net message. The layout matches
 * EnterRoomRequest (tag 1, unsigned varint), so the two encode to identical bytes for equal
 * difficulty.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "EnterStandAloneGame")]
    public class EnterStandAloneGame : IExtensible
    {
        public EnterStandAloneGame() {}

        private uint _difficulty;
        [ProtoMember(1, IsRequired = false, Name = "difficulty", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
