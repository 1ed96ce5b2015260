/*
 * Protobuf request carrying an account id and a code string, both marked required, on fields 1 and
 * 2.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PrivilegeCodeRequest")]
    public class PrivilegeCodeRequest : IExtensible
    {
        public PrivilegeCodeRequest() {}

        /// <summary>
        /// IsRequired makes the writer send this field even when it is 0, unlike the optional
        /// fields elsewhere, so no DefaultValue is given.
        /// </summary>
        private uint _accid;
        [ProtoMember(1, IsRequired = true, Name = "accid", DataFormat = DataFormat.TwosComplement)]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// No initializer, so a new instance holds null until code is set.
        /// </summary>
        private string _code;
        [ProtoMember(2, IsRequired = true, Name = "code", DataFormat = DataFormat.Default)]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
