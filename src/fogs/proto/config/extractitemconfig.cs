/*
 * Holds the settings for one extract entry as a protobuf-net message. It has three strings, name,
 * describe and a bounded quality pair, and nine uints, all optional. Each value is skipped on
 * write when it equals its default, "" or 0. Tags run 1 to 12 in field order. These numbers, not
 * the property names, are what identify each value in stored data. Unknown tags are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name = @"ExtractItemConfig")]
    public class ExtractItemConfig : IExtensible
    {
        /// <summary>
        /// Initialised to "" to match DefaultValue(""); a new instance therefore has non-null
        /// strings and writes none of them.
        /// </summary>
        private string _name = "";
        private uint _type;
        private uint _money_type;
        private uint _money_data;
        private uint _start_quality;
        private uint _end_quality;
        private uint _item_num;
        private uint _free_times;
        private uint _interval_time;
        private string _describe = "";
        private uint _active_id;
        private uint _is_free;
        /// <summary>
        /// The Name in ProtoMember is for schema output. On the wire only tag 1 and the string's
        /// length-prefixed bytes appear, so renaming the property is harmless but changing the tag
        /// is not.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
  
        [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint money_type
        {
            get { return _money_type; }
            set { _money_type = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"money_data", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint money_data
        {
            get { return _money_data; }
            set { _money_data = value; }
        }

        /// <summary>
        /// start_quality and end_quality are two independent fields. Nothing here checks their
        /// relative order, so any pair, including start above end, round-trips unchanged.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"start_quality", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint start_quality
        {
            get { return _start_quality; }
            set { _start_quality = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"end_quality", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint end_quality
        {
            get { return _end_quality; }
            set { _end_quality = value; }
        }

        [ProtoMember(7, IsRequired = false, Name=@"item_num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint item_num
        {
            get { return _item_num; }
            set { _item_num = value; }
        }

        [ProtoMember(8, IsRequired = false, Name=@"free_times", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint free_times
        {
            get { return _free_times; }
            set { _free_times = value; }
        }

        [ProtoMember(9, IsRequired = false, Name=@"interval_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint interval_time
        {
            get { return _interval_time; }
            set { _interval_time = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"describe", DataFormat = DataFormat.Default), DefaultValue("")]
        public string describe
        {
          get { return _describe; }
          set { _describe = value; }
        }

       /// <summary>
       /// DefaultValue((uint)0) is the same value as default(uint) used on the earlier fields, so
       /// active_id behaves like them and a 0 is not written.
       /// </summary>
       [ProtoMember(11, IsRequired = false, Name = @"active_id", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint active_id
        {
          get { return _active_id; }
          set { _active_id = value; }
        }

       /// <summary>
       /// is_free is a uint, not a bool. Any value round-trips, and only 0 is omitted on write.
       /// </summary>
       [ProtoMember(12, IsRequired = false, Name = @"is_free", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint is_free
        {
          get { return _is_free; }
          set { _is_free = value; }
        }


        /// <summary>
        /// Filled lazily by Extensible.GetExtensionObject when createIfMissing is true; it carries
        /// unrecognised tags through a read and write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
