/*
 * Holds one map entry as a protobuf-net message of twenty-one optional fields. Tags 1 to 3 are id,
 * name and area_id. Tags 4 to 13 are unsigned price and toll pairs. Tags 14 and 15 are signed
 * ints, and tags 16 to 21 are strings. Every property wraps a private field whose start value
 * matches its DefaultValue attribute, so zeros and empty strings are left out on write. A missing
 * tag reads back as that same default, so a zero and an absent value look the same to the reader.
 * Tags that this class does not recognise are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name="MapInfo")]
    public class MapInfo : IExtensible
    {	
    	public MapInfo() {}
		
        private uint _id = default(uint);
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

        private string _name = string.Empty;
		[ProtoMember(2, IsRequired = false, Name="name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

        private uint _area_id = default(uint);
		[ProtoMember(3, IsRequired = false, Name="area_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint area_id
		{
			get { return _area_id; }
			set { _area_id = value; }
		}

        private uint _land_price = default(uint);
		/// <summary>
		/// Tags 4 through 13 alternate price then toll for five prefixes: land, landlv1, landlv2,
		/// landlv3 and landmark. Each member is checked against zero on its own, so one pair can be
		/// partly present.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="land_price", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint land_price
		{
			get { return _land_price; }
			set { _land_price = value; }
		}

        private uint _land_toll = default(uint);
		[ProtoMember(5, IsRequired = false, Name="land_toll", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint land_toll
		{
			get { return _land_toll; }
			set { _land_toll = value; }
		}

        private uint _landlv1_price = default(uint);
		[ProtoMember(6, IsRequired = false, Name="landlv1_price", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint landlv1_price
		{
			get { return _landlv1_price; }
			set { _landlv1_price = value; }
		}

        private uint _landlv1_toll = default(uint);
		[ProtoMember(7, IsRequired = false, Name="landlv1_toll", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint landlv1_toll
		{
			get { return _landlv1_toll; }
			set { _landlv1_toll = value; }
		}

        private uint _landlv2_price = default(uint);
		[ProtoMember(8, IsRequired = false, Name="landlv2_price", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint landlv2_price
		{
			get { return _landlv2_price; }
			set { _landlv2_price = value; }
		}

        private uint _landlv2_toll = default(uint);
		[ProtoMember(9, IsRequired = false, Name="landlv2_toll", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint landlv2_toll
		{
			get { return _landlv2_toll; }
			set { _landlv2_toll = value; }
		}

        private uint _landlv3_price = default(uint);
		[ProtoMember(10, IsRequired = false, Name="landlv3_price", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint landlv3_price
		{
			get { return _landlv3_price; }
			set { _landlv3_price = value; }
		}

        private uint _landlv3_toll = default(uint);
		[ProtoMember(11, IsRequired = false, Name="landlv3_toll", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint landlv3_toll
		{
			get { return _landlv3_toll; }
			set { _landlv3_toll = value; }
		}

        private uint _landmark_price = default(uint);
		[ProtoMember(12, IsRequired = false, Name="landmark_price", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint landmark_price
		{
			get { return _landmark_price; }
			set { _landmark_price = value; }
		}

        private uint _landmark_toll = default(uint);
		[ProtoMember(13, IsRequired = false, Name="landmark_toll", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint landmark_toll
		{
			get { return _landmark_toll; }
			set { _landmark_toll = value; }
		}

        private int _color = default(int);
		/// <summary>
		/// color and land_type are signed and not zigzag-encoded, so any negative value costs ten
		/// bytes while small positive values cost one.
		/// </summary>
		[ProtoMember(14, IsRequired = false, Name="color", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int color
		{
			get { return _color; }
			set { _color = value; }
		}

        private int _land_type = default(int);
		[ProtoMember(15, IsRequired = false, Name="land_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int land_type
		{
			get { return _land_type; }
			set { _land_type = value; }
		}

        private string _buildinglv0 = string.Empty;
		/// <summary>
		/// From tag 16 on, each field key needs two varint bytes. For example, buildinglv0 is keyed
		/// as (16 &lt;&lt; 3) | 2 = 130, written as 0x82 0x01, followed by a length prefix and the
		/// UTF-8 text.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name="buildinglv0", DataFormat = DataFormat.Default), DefaultValue("")]
		public string buildinglv0
		{
			get { return _buildinglv0; }
			set { _buildinglv0 = value; }
		}

        private string _buildinglv1 = string.Empty;
		[ProtoMember(17, IsRequired = false, Name="buildinglv1", DataFormat = DataFormat.Default), DefaultValue("")]
		public string buildinglv1
		{
			get { return _buildinglv1; }
			set { _buildinglv1 = value; }
		}

        private string _buildinglv2 = string.Empty;
		[ProtoMember(18, IsRequired = false, Name="buildinglv2", DataFormat = DataFormat.Default), DefaultValue("")]
		public string buildinglv2
		{
			get { return _buildinglv2; }
			set { _buildinglv2 = value; }
		}

        private string _buildinglv3 = string.Empty;
		[ProtoMember(19, IsRequired = false, Name="buildinglv3", DataFormat = DataFormat.Default), DefaultValue("")]
		public string buildinglv3
		{
			get { return _buildinglv3; }
			set { _buildinglv3 = value; }
		}

        private string _buildinglandmark = string.Empty;
		[ProtoMember(20, IsRequired = false, Name="buildinglandmark", DataFormat = DataFormat.Default), DefaultValue("")]
		public string buildinglandmark
		{
			get { return _buildinglandmark; }
			set { _buildinglandmark = value; }
		}

        private string _event_items = string.Empty;
		/// <summary>
		/// event_items travels as one opaque string. This class does no parsing or checking of its
		/// content.
		/// </summary>
		[ProtoMember(21, IsRequired = false, Name="event_items", DataFormat = DataFormat.Default), DefaultValue("")]
		public string event_items
		{
			get { return _event_items; }
			set { _event_items = value; }
		}
	

        /// <summary>
        /// Holds fields read from the wire that have no matching member. GetExtensionObject creates
        /// it lazily, so they can be written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
