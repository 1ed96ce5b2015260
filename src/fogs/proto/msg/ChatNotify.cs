/*
 * Pairs a sender's account id with the text of one chat line as a two-field protobuf-net message,
 * read and written through plain field-backed properties.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// A chat line a player of the match said.
    /// </summary>
    [Serializable, ProtoContract(Name = "ChatNotify")]
    public class ChatNotify : IExtensible
    {
        public ChatNotify() {}

        private uint _acc_id;
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Initialised to "" so the property never starts null. With DefaultValue("") an empty line
        /// is left off the wire, and a message carrying only acc_id deserialises with info still
        /// empty.
        /// </summary>
        private string _info = "";
        [ProtoMember(2, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
