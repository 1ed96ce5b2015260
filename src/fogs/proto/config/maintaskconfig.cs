/*
 * Declares two protobuf-net messages. TaskElement is a type/value pair. MainTaskConfig holds one
 * task with required id and type, optional icon and texts, and three repeated lists. Two lists
 * hold TaskElement and one holds TaskAward, declared with SignTaskConfig. DailyTaskConfig reuses
 * TaskElement for its conditions. Both classes keep unknown tags in their extension objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    /// <summary>
    /// Each element carries a required type and an optional value. Both are varints, and the value
    /// is omitted when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TaskElement")]
    public class TaskElement : IExtensible
    {
        private uint _type;
        private uint _value;
        /// <summary>
        /// Required, so type is written even when it is 0. An element with type 0 and value 0 still
        /// encodes as one field.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Compared with DailyTaskConfig, this message adds a precondition list at tag 7. That shifts
    /// condition to 8 and award to 9. Tags are per message, so the two layouts do not clash.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MainTaskConfig")]
    public class MainTaskConfig : IExtensible
    {
        private uint _id;
        private uint _type;
        private uint _icon;
        private string _title = "";
        private string _desc = "";
        private string _award_tips = "";
        /// <summary>
        /// The precondition and condition lists share a type and differ only by tag, 7 versus 8.
        /// Swapping the tags would load each list's stored entries into the other.
        /// </summary>
        private readonly List<TaskElement> _precondition = new List<TaskElement>();
        private readonly List<TaskElement> _condition = new List<TaskElement>();
        private readonly List<TaskAward> _award = new List<TaskAward>();
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default), DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default), DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"award_tips", DataFormat = DataFormat.Default), DefaultValue("")]
        public string award_tips
        {
            get { return _award_tips; }
            set { _award_tips = value; }
        }

        /// <summary>
        /// Readonly and get-only: protobuf-net adds each decoded TaskElement to this existing list.
        /// Deserializing into an instance that already has entries appends to them.
        /// </summary>
        [ProtoMember(7, Name=@"precondition", DataFormat = DataFormat.Default)]
        public List<TaskElement> precondition
        {
            get { return _precondition; }
        }

        [ProtoMember(8, Name=@"condition", DataFormat = DataFormat.Default)]
        public List<TaskElement> condition
        {
            get { return _condition; }
        }

        [ProtoMember(9, Name=@"award", DataFormat = DataFormat.Default)]
        public List<TaskAward> award
        {
            get { return _award; }
        }

        /// <summary>
        /// Holds fields read under tags not declared above so they are written back on serialize.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
