/*
 * Notification carrying acc_id and num, both required unsigned fields. Each is written on every
 * send, including when num is zero.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name="UnclaimedTaskNumNotify")]
    public class UnclaimedTaskNumNotify : IExtensible
    {	
    	public UnclaimedTaskNumNotify() {}
		
        private uint _acc_id;
		[ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = DataFormat.TwosComplement)]
		public uint acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

        private uint _num;
		[ProtoMember(2, IsRequired = true, Name="num", DataFormat = DataFormat.TwosComplement)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
	

        /// <summary>
        /// Holds unknown tags read from the wire.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
