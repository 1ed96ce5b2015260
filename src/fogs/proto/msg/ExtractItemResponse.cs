/*
 * Pairs an unsigned result code, tag 1, with a repeated list of Item sub-messages, tag 2.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// The items a draw of the item screen gave, or why it gave none.
    /// </summary>
    [Serializable, ProtoContract(Name = "ExtractItemResponse")]
    public class ExtractItemResponse : IExtensible
    {
        public ExtractItemResponse() {}

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Created once and exposed without a setter, so items is never null. Reading appends each
        /// tag-2 entry in wire order, and a reply with no items reads back as an empty list.
        /// </summary>
        private readonly System.Collections.Generic.List<Item> _items = new System.Collections.Generic.List<Item>();
        [ProtoMember(2, Name = "items", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<Item> items
        {
            get { return _items; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
