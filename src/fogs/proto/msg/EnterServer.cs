/*
 * Identifies a client as a five-field protobuf-net message: the account id, a 64-bit session id, a
 * login index and two entry options. All fields are unsigned varints with zero defaults. A request
 * with only acc_id and session_id set writes just those two tags.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Enter request, to the plat server after the login handshake and to the game server to join a match.
    /// </summary>
    [Serializable, ProtoContract(Name = "EnterServer")]
    public class EnterServer : IExtensible
    {
        public EnterServer() {}

        private uint _acc_id;
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// session_id is a ulong, and its varint length grows with the value: one byte below 128,
        /// up to ten bytes for values at or above 2^63.
        /// </summary>
        private ulong _session_id;
        [ProtoMember(2, IsRequired = false, Name = "session_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong session_id
        {
            get { return _session_id; }
            set { _session_id = value; }
        }

        private uint _login_index;
        [ProtoMember(3, IsRequired = false, Name = "login_index", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint login_index
        {
            get { return _login_index; }
            set { _login_index = value; }
        }

        /// <summary>
        /// direct_in and force_in are uints rather than bools, and a value of 0 cannot be told
        /// apart from leaving them unset.
        /// </summary>
        private uint _direct_in;
        [ProtoMember(4, IsRequired = false, Name = "direct_in", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint direct_in
        {
            get { return _direct_in; }
            set { _direct_in = value; }
        }

        private uint _force_in;
        [ProtoMember(5, IsRequired = false, Name = "force_in", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint force_in
        {
            get { return _force_in; }
            set { _force_in = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
