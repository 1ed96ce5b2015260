/*
 * A protobuf-net message holding only a result code. A 0 result is not written, so the message can
 * serialize to no bytes at all and still read back as result 0.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "AnswerInvitationResp")]
    public class AnswerInvitationResp : IExtensible
    {
        public AnswerInvitationResp() {}

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
