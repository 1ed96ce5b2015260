/*
 * One entry of the unclaimed list, holding a type and a num. Both fields are required and written
 * even when zero.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name="UnclaimedInfo")]
    public class UnclaimedInfo : IExtensible
    {	
    	public UnclaimedInfo() {}
		
        private uint _type;
		[ProtoMember(1, IsRequired = true, Name="type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}

        private uint _num;
		[ProtoMember(2, IsRequired = true, Name="num", DataFormat = DataFormat.TwosComplement)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
	

        /// <summary>
        /// Keeps unrecognised tags so they survive re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
