/*
 * Holds one daily task's settings as a protobuf-net message so it can be read from and written to
 * the protobuf wire format. The scalar fields travel as varints. The strings start empty. Task
 * conditions and rewards are repeated sub-messages. These use TaskElement, declared with
 * MainTaskConfig, and TaskAward, declared with SignTaskConfig. Any fields whose tags this class
 * does not know are kept in the extension object so they survive a re-serialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name = @"DailyTaskConfig")]
    public class DailyTaskConfig : IExtensible
    {
        private uint _id;
        private uint _type;
        private uint _icon;
        /// <summary>
        /// Starting at "" keeps a fresh instance non-null and equal to the DefaultValue below, so
        /// an untouched title is not written at all.
        /// </summary>
        private string _title = "";
        private string _desc = "";
        private string _award_tips = "";
        /// <summary>
        /// Readonly with no setter: protobuf-net fills this same list by adding items. Merging data
        /// into an existing instance therefore appends to the conditions it already holds.
        /// </summary>
        private readonly List<TaskElement> _condition = new List<TaskElement>();
        private readonly List<TaskAward> _award = new List<TaskAward>();
        /// <summary>
        /// IsRequired = true makes protobuf-net write id even when it is 0, unlike the optional
        /// fields, which are skipped at their default.
        /// </summary>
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

        [ProtoMember(7, Name=@"condition", DataFormat = DataFormat.Default)]
        public List<TaskElement> condition
        {
            get { return _condition; }
        }

        [ProtoMember(8, Name=@"award", DataFormat = DataFormat.Default)]
        public List<TaskAward> award
        {
            get { return _award; }
        }

        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true; it
        /// stores unrecognised fields for round-tripping.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
