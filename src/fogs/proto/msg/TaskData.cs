/*
 * Holds the state of one task as a protobuf-net message. Tags 1 to 3 (id, ttype, state) are
 * required and always written. Tags 4 to 6 are optional and carry a DefaultValue of 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name="TaskData")]
    public class TaskData : IExtensible
    {	
    	public TaskData() {}
		
        private uint _id;
		[ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

        private uint _ttype;
		[ProtoMember(2, IsRequired = true, Name="ttype", DataFormat = DataFormat.TwosComplement)]
		public uint ttype
		{
			get { return _ttype; }
			set { _ttype = value; }
		}

        private uint _state;
		[ProtoMember(3, IsRequired = true, Name="state", DataFormat = DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}

        private uint _awarded = default(uint);
		/// <summary>
		/// awarded, cond_need and cond_curt are left out when zero and read back as 0 when absent.
		/// A zero value and a missing field therefore look alike to the reader.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="awarded", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint awarded
		{
			get { return _awarded; }
			set { _awarded = value; }
		}

        private uint _cond_need = default(uint);
		[ProtoMember(5, IsRequired = false, Name="cond_need", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint cond_need
		{
			get { return _cond_need; }
			set { _cond_need = value; }
		}

        private uint _cond_curt = default(uint);
		/// <summary>
		/// No relation between cond_curt and cond_need is enforced here. cond_curt may exceed
		/// cond_need or stay below it.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name="cond_curt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint cond_curt
		{
			get { return _cond_curt; }
			set { _cond_curt = value; }
		}
	

        /// <summary>
        /// Holds unknown tags so they are written back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
