/*
 * Response carrying acc_id and type, both required, plus two repeated lists of TaskData and
 * UnclaimedInfo. Both lists start empty and have no setter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace fogs.proto.msg
{

    [Serializable, ProtoContract(Name="TaskInfoResp")]
    public class TaskInfoResp : IExtensible
    {	
    	public TaskInfoResp() {}
		
        private uint _acc_id;
		[ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = DataFormat.TwosComplement)]
		public uint acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

        /// <summary>
        /// Items read from the wire are appended to this list, which can never be null or replaced.
        /// </summary>
        private readonly List<TaskData> _task_list = new List<TaskData>();
		[ProtoMember(3, Name="task_list", DataFormat = DataFormat.Default)]
        public List<TaskData> task_list
        {
            get { return _task_list; }
        }
		     
        private readonly List<UnclaimedInfo> _unclaimed_list = new List<UnclaimedInfo>();
		[ProtoMember(4, Name="unclaimed_list", DataFormat = DataFormat.Default)]
        public List<UnclaimedInfo> unclaimed_list
        {
            get { return _unclaimed_list; }
        }
     
        private uint _type;
		/// <summary>
		/// type is declared after tags 3 and 4. On the wire the field is identified by tag 2, not
		/// by its place in the class.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name="type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
	

        /// <summary>
        /// Keeps unknown tags from the wire.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
