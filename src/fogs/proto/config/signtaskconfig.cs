/*
 * Declares two protobuf-net messages. TaskAward is a reward entry with a required type and four
 * optional uint fields. SignTaskConfig holds a required sign_times, a tips string and four
 * separate TaskAward lists. TaskAward is also the element type of the award lists in
 * DailyTaskConfig and MainTaskConfig and of VIPConfig.free_goods. Changing its tags therefore
 * affects every one of those messages. Unknown tags are preserved through the extension objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    /// <summary>
    /// All scalar fields are varint uints. type is the only required one, so it is always present
    /// in the encoded entry; the rest are skipped when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TaskAward")]
    public class TaskAward : IExtensible
    {
        private uint _type;
        private uint _female_goods_id;
        private uint _male_goods_id;
        private uint _goods_num;
        private uint _goods_duetime;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// female_goods_id and male_goods_id are independent tags, 2 and 3. An entry may set
        /// either, both or neither, and an unset one reads back as 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"female_goods_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint female_goods_id
        {
            get { return _female_goods_id; }
            set { _female_goods_id = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"male_goods_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint male_goods_id
        {
            get { return _male_goods_id; }
            set { _male_goods_id = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"goods_num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint goods_num
        {
            get { return _goods_num; }
            set { _goods_num = value; }
        }

        /// <summary>
        /// goods_duetime is stored as a bare uint with no unit conversion in this class. The number
        /// read is exactly the number written.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"goods_duetime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint goods_duetime
        {
            get { return _goods_duetime; }
            set { _goods_duetime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SignTaskConfig")]
    public class SignTaskConfig : IExtensible
    {
        /// <summary>
        /// Required, so sign_times is written even at 0, while an empty award_tips is omitted.
        /// </summary>
        private uint _sign_times;
        private string _award_tips = "";
        private readonly List<TaskAward> _award = new List<TaskAward>();
        /// <summary>
        /// The four award lists are readonly and separate, under tags 3 to 6. protobuf-net appends
        /// decoded entries to each existing list. An empty list writes nothing and reads back
        /// empty, never null.
        /// </summary>
        private readonly List<TaskAward> _vip1_award = new List<TaskAward>();
        private readonly List<TaskAward> _vip2_award = new List<TaskAward>();
        private readonly List<TaskAward> _vip3_award = new List<TaskAward>();
        [ProtoMember(1, IsRequired = true, Name=@"sign_times", DataFormat = DataFormat.TwosComplement)]
        public uint sign_times
        {
            get { return _sign_times; }
            set { _sign_times = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"award_tips", DataFormat = DataFormat.Default), DefaultValue("")]
        public string award_tips
        {
            get { return _award_tips; }
            set { _award_tips = value; }
        }

        [ProtoMember(3, Name=@"award", DataFormat = DataFormat.Default)]
        public List<TaskAward> award
        {
            get { return _award; }
        }

        [ProtoMember(4, Name=@"vip1_award", DataFormat = DataFormat.Default)]
        public List<TaskAward> vip1_award
        {
            get { return _vip1_award; }
        }

        [ProtoMember(5, Name=@"vip2_award", DataFormat = DataFormat.Default)]
        public List<TaskAward> vip2_award
        {
            get { return _vip2_award; }
        }

        [ProtoMember(6, Name=@"vip3_award", DataFormat = DataFormat.Default)]
        public List<TaskAward> vip3_award
        {
            get { return _vip3_award; }
        }

        /// <summary>
        /// Lazily created by Extensible.GetExtensionObject when createIfMissing is true; it keeps
        /// fields this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
