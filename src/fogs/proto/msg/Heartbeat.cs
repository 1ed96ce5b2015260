using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    /// <summary>
    /// Sent by the plat server and echoed back unchanged; server_time is in Unix seconds.
    /// </summary>
    [Serializable, ProtoContract(Name = "Heartbeat")]
    public class Heartbeat : IExtensible
    {
        public Heartbeat() {}

        private uint _server_time;
        [ProtoMember(1, IsRequired = false, Name = "server_time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
