/*
 * Holds one mall entry as a protobuf-net message of eleven optional fields with tags 1 to 11. Each
 * property wraps a private field that starts at its type default. The DefaultValue attribute
 * matches that start value, so the serializer skips any member still at its default, and an
 * all-default instance writes no bytes. Tags that this class does not know are kept in the
 * extension object when reading.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name="MallInfoConfig")]
    public class MallInfoConfig : IExtensible
    {	
    	public MallInfoConfig() {}
		
        private uint _id = default(uint);
		/// <summary>
		/// Unsigned fields are written as a plain varint: an id of 300 goes out as key byte 0x08
		/// followed by 0xAC 0x02, and an id of 0 is not written.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

        private string _name = string.Empty;
		/// <summary>
		/// An empty name equals the declared default and is left out. A message without tag 2 reads
		/// back as an empty string, not null.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

        private int _type = default(int);
		/// <summary>
		/// Signed ints with TwosComplement are not zigzag-encoded, so a negative type such as -1
		/// takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

        private uint _price = default(uint);
		[ProtoMember(4, IsRequired = false, Name="price", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint price
		{
			get { return _price; }
			set { _price = value; }
		}

        private uint _discount = default(uint);
		[ProtoMember(5, IsRequired = false, Name="discount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint discount
		{
			get { return _discount; }
			set { _discount = value; }
		}

        private int _recommend = default(int);
		[ProtoMember(6, IsRequired = false, Name="recommend", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int recommend
		{
			get { return _recommend; }
			set { _recommend = value; }
		}

        private uint _deadline = default(uint);
		[ProtoMember(7, IsRequired = false, Name="deadline", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint deadline
		{
			get { return _deadline; }
			set { _deadline = value; }
		}

        private uint _status = default(uint);
		[ProtoMember(8, IsRequired = false, Name="status", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}

        private uint _price_type = default(uint);
		[ProtoMember(9, IsRequired = false, Name="price_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint price_type
		{
			get { return _price_type; }
			set { _price_type = value; }
		}

        private int _gender = default(int);
		[ProtoMember(10, IsRequired = false, Name="gender", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int gender
		{
			get { return _gender; }
			set { _gender = value; }
		}

        private int _sort_id = default(int);
		[ProtoMember(11, IsRequired = false, Name="sort_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int sort_id
		{
			get { return _sort_id; }
			set { _sort_id = value; }
		}
	

        /// <summary>
        /// Created on demand through GetExtensionObject when createIfMissing is true, and null
        /// until then.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
