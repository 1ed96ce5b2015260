/*
 * Protobuf reply to a purchase request: a result code, the id it answers and a uuid string, on
 * fields 1 to 3.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerBuyDiamondResp")]
    public class PlayerBuyDiamondResp : IExtensible
    {
        public PlayerBuyDiamondResp() {}

        /// <summary>
        /// A plain int rather than an enum type, so any code the sender uses decodes without loss;
        /// 0 is the default and is not written.
        /// </summary>
        private int _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Mirrors the id of PlayerBuyDiamondReq, but sits on field 2 here rather than 1.
        /// </summary>
        private int _id;
        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Empty rather than null when unset; an empty value is not written.
        /// </summary>
        private string _uuid = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = "uuid", DataFormat = DataFormat.Default)]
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
