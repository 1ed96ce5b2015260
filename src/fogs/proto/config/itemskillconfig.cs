/*
 * Holds one item-skill entry as a protobuf-net message with seventeen optional fields. Thirteen
 * are uints, varint-encoded, and four are strings, length-prefixed. Every field is dropped on
 * write when it equals its default of 0 or "". Tags run 1 to 17 in declaration order. These tags
 * are the stored identity of each value. Unrecognised tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name = @"ItemSkillConfig")]
    public class ItemSkillConfig : IExtensible
    {
        private uint _id;
        private uint _skill_id;
        private uint _cur_level;
        private uint _max_level;
        private uint _skill_type;
        private uint _trigger_type;
        private uint _probability;
        private uint _bonus;
        /// <summary>
        /// The four string fields start as "" to match their DefaultValue. A new instance thus has
        /// non-null strings, and empty ones are not written.
        /// </summary>
        private string _bonus_types = "";
        private string _described = "";
        private uint _strength_gold;
        private uint _strength_itemid;
        private uint _strength_itemnum;
        private uint _unlock_level;
        private uint _upgrade_level;
        private string _skill_name = "";
        private string _skill_description = "";
        /// <summary>
        /// id and skill_id are distinct fields under tags 1 and 2. Nothing in this class links them
        /// or keeps either unique.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"skill_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }

        /// <summary>
        /// cur_level and max_level are stored independently. No check keeps cur_level at or below
        /// max_level, so any pair round-trips as given.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"cur_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint cur_level
        {
            get { return _cur_level; }
            set { _cur_level = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"max_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint max_level
        {
            get { return _max_level; }
            set { _max_level = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"skill_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint skill_type
        {
            get { return _skill_type; }
            set { _skill_type = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"trigger_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint trigger_type
        {
            get { return _trigger_type; }
            set { _trigger_type = value; }
        }

        /// <summary>
        /// probability and bonus are bare uints with no range check here. Any value from 0 to
        /// 4294967295 is accepted, and 0 is omitted on write.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name=@"probability", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint probability
        {
            get { return _probability; }
            set { _probability = value; }
        }

        [ProtoMember(8, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint bonus
        {
            get { return _bonus; }
            set { _bonus = value; }
        }

        /// <summary>
        /// bonus_types is stored as one string. Any structure inside it is opaque to serialization
        /// and is written back byte for byte.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"bonus_types", DataFormat = DataFormat.Default), DefaultValue("")]
        public string bonus_types
        {
            get { return _bonus_types; }
            set { _bonus_types = value; }
        }

        [ProtoMember(10, IsRequired = false, Name=@"described", DataFormat = DataFormat.Default), DefaultValue("")]
        public string described
        {
            get { return _described; }
            set { _described = value; }
        }

        /// <summary>
        /// strength_gold, strength_itemid and strength_itemnum are three separate tags (11 to 13).
        /// Each is omitted on its own when 0.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"strength_gold", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint strength_gold
        {
            get { return _strength_gold; }
            set { _strength_gold = value; }
        }

        [ProtoMember(12, IsRequired = false, Name=@"strength_itemid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint strength_itemid
        {
            get { return _strength_itemid; }
            set { _strength_itemid = value; }
        }

        [ProtoMember(13, IsRequired = false, Name=@"strength_itemnum", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint strength_itemnum
        {
            get { return _strength_itemnum; }
            set { _strength_itemnum = value; }
        }

        [ProtoMember(14, IsRequired = false, Name=@"unlock_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint unlock_level
        {
            get { return _unlock_level; }
            set { _unlock_level = value; }
        }

        [ProtoMember(15, IsRequired = false, Name=@"upgrade_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint upgrade_level
        {
            get { return _upgrade_level; }
            set { _upgrade_level = value; }
        }

        /// <summary>
        /// Tags 1 to 15 need a one-byte field key, but 16 and 17 need two. For example, 16 &lt;&lt;
        /// 3 | 2 = 130, which exceeds the one-byte varint limit of 127.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name=@"skill_name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string skill_name
        {
            get { return _skill_name; }
            set { _skill_name = value; }
        }

        [ProtoMember(17, IsRequired = false, Name=@"skill_description", DataFormat = DataFormat.Default), DefaultValue("")]
        public string skill_description
        {
            get { return _skill_description; }
            set { _skill_description = value; }
        }

        /// <summary>
        /// Lazily created by Extensible.GetExtensionObject when createIfMissing is true; it keeps
        /// unrecognised fields through a round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
