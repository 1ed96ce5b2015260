/*
 * Answers a purchase request with a single signed result code.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "OtherBuyResponse")]
    public class OtherBuyResponse : IExtensible
    {
        public OtherBuyResponse() {}

        private int _result;
        /// <summary>
        /// result is signed, unlike the uint results of LogoutResp and ModifyCharInfoResp, so
        /// negative codes survive the trip but take ten bytes; 0 is not sent.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
