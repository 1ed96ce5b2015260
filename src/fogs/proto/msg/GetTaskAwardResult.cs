/*
 * Reply with four required unsigned fields: acc_id, id, result and type. Unlike the optional
 * config messages, each field is written every time, even when its value is zero.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name="GetTaskAwardResult")]
    public class GetTaskAwardResult : IExtensible
    {	
    	public GetTaskAwardResult() {}
		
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

        private uint _result;
		/// <summary>
		/// The meaning of result codes is not defined here. Any uint value is accepted and carried
		/// through unchanged.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

        private uint _type;
		[ProtoMember(4, IsRequired = true, Name="type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
	

        /// <summary>
        /// Keeps unknown tags from the wire for re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
