/*
 * Holds a player's task state as a protobuf-net message. It has three optional unsigned counters
 * and times, two optional nested messages, and a repeated list of TaskData entries under tag 6.
 * Scalars at 0 and nested members at null are omitted on write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.msg
{

    [Serializable, ProtoContract(Name="TaskInfo")]
    public class TaskInfo : IExtensible
    {	
    	public TaskInfo() {}
		
        private uint _sign_times = default(uint);
		[ProtoMember(1, IsRequired = false, Name="sign_times", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint sign_times
		{
			get { return _sign_times; }
			set { _sign_times = value; }
		}

        private uint _last_sign_time = default(uint);
        [ProtoMember(2, IsRequired = false, Name="last_sign_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint last_sign_time
		{
			get { return _last_sign_time; }
			set { _last_sign_time = value; }
		}

        private uint _last_daily_time = default(uint);
		[ProtoMember(3, IsRequired = false, Name="last_daily_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint last_daily_time
		{
			get { return _last_daily_time; }
			set { _last_daily_time = value; }
		}

        /// <summary>
        /// A null daily_info writes nothing for tag 4. After reading a message without tag 4, the
        /// property stays null, so callers must check it before use.
        /// </summary>
        private TaskConditionDaily _daily_info = null;
		[ProtoMember(4, IsRequired = false, Name="daily_info", DataFormat = DataFormat.Default), DefaultValue(null)]
		public TaskConditionDaily daily_info
		{
			get { return _daily_info; }
			set { _daily_info = value; }
		}

        private TaskConditionMain _main_info = null;
		[ProtoMember(5, IsRequired = false, Name="main_info", DataFormat = DataFormat.Default), DefaultValue(null)]
		public TaskConditionMain main_info
		{
			get { return _main_info; }
			set { _main_info = value; }
		}

        /// <summary>
        /// The list is readonly and never null. Each TaskData read from the wire is appended to it,
        /// and each element is written as its own length-delimited entry under tag 6. An empty list
        /// writes nothing.
        /// </summary>
        private readonly List<TaskData> _task_list = new List<TaskData>();
		[ProtoMember(6, Name="task_list", DataFormat = DataFormat.Default)]
        public List<TaskData> task_list
        {
            get { return _task_list; }
        }
	

        /// <summary>
        /// Keeps unknown tags for round trips.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
