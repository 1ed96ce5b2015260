/*
 * Request carrying two required unsigned fields, acc_id and id. Because both are marked required
 * and have no DefaultValue, protobuf-net writes them even when they are zero.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name="GetTaskAward")]
    public class GetTaskAward : IExtensible
    {	
    	public GetTaskAward() {}
		
        private uint _acc_id;
		[ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = DataFormat.TwosComplement)]
		public uint acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

        private uint _id;
		[ProtoMember(2, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
	

        /// <summary>
        /// Keeps unknown tags read from the wire so they survive a re-send.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
