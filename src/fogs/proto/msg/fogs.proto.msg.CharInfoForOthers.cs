/*
 * Defines a second, smaller protobuf-net character contract: name, account id, gender, currencies,
 * level, icon, charm, hp, room position and flags, plat_id, and a trimmed extra record. That
 * record is a nested class also contracted as CharExtraInfo, distinct from the top-level type of
 * that name, holding only equipped inventories, final properties, signature and location. Compared
 * with CharInfo, it has no exp, charid, accname, valid, logout_time or friend data, and it numbers
 * its tags differently. Every member is optional, with a zero, empty-string or null default that
 * is omitted when written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace fogs.proto.msg
{
	[global::System.Serializable, ProtoContract(Name = @"CharInfoForOthers")]
	public class CharInfoForOthers : IExtensible
	{
		/// <summary>
		/// Declared before the name but serialized under tag 2, after char_name at tag 1.
		/// </summary>
		private uint _acc_id;
		private string _char_name = string.Empty;
		private uint _gender;
		private int _gold;
		private int _diamond;
		private int _honour;
		private int _level;
		private string _icon = string.Empty;
		private int _charm;
		private int _hp;
		/// <summary>
		/// Inside this class, the bare name CharExtraInfo resolves to the nested type, not the
		/// top-level one. The qualifier only makes that explicit.
		/// </summary>
		private CharInfoForOthers.CharExtraInfo _b_info;
		/// <summary>
		/// The room members are plain uints with 0 as the omitted default, so a room_pos of 0
		/// cannot be told apart from an unset one after a round trip.
		/// </summary>
		private uint _room_id;
		private uint _room_pos;
		/// <summary>
		/// These are uint flags, not bools. Any non-zero value is kept as it is, so comparing
		/// against 1 and testing for non-zero can give different results.
		/// </summary>
		private uint _is_room_master;
		private uint _is_room_ready;
		private uint _plat_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"char_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string char_name
		{
			get
			{
				return _char_name;
			}
			set
			{
				_char_name = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint acc_id
		{
			get
			{
				return _acc_id;
			}
			set
			{
				_acc_id = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint gender
		{
			get
			{
				return _gender;
			}
			set
			{
				_gender = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int gold
		{
			get
			{
				return _gold;
			}
			set
			{
				_gold = value;
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int diamond
		{
			get
			{
				return _diamond;
			}
			set
			{
				_diamond = value;
			}
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int honour
		{
			get
			{
				return _honour;
			}
			set
			{
				_honour = value;
			}
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int level
		{
			get
			{
				return _level;
			}
			set
			{
				_level = value;
			}
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string icon
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
			}
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int charm
		{
			get
			{
				return _charm;
			}
			set
			{
				_charm = value;
			}
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int hp
		{
			get
			{
				return _hp;
			}
			set
			{
				_hp = value;
			}
		}
		/// <summary>
		/// Tag 11 carries the nested trimmed record, not the top-level CharExtraInfo used by
		/// CharInfo. It stays null unless it is set or read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"b_info", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public CharInfoForOthers.CharExtraInfo b_info
		{
			get
			{
				return _b_info;
			}
			set
			{
				_b_info = value;
			}
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint room_id
		{
			get
			{
				return _room_id;
			}
			set
			{
				_room_id = value;
			}
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"room_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint room_pos
		{
			get
			{
				return _room_pos;
			}
			set
			{
				_room_pos = value;
			}
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"is_room_master", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint is_room_master
		{
			get
			{
				return _is_room_master;
			}
			set
			{
				_is_room_master = value;
			}
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"is_room_ready", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint is_room_ready
		{
			get
			{
				return _is_room_ready;
			}
			set
			{
				_is_room_ready = value;
			}
		}
		/// <summary>
		/// Tag 16 is the highest number here. A new member must use a number not already taken in
		/// this contract.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint plat_id
		{
			get
			{
				return _plat_id;
			}
			set
			{
				_plat_id = value;
			}
		}
		/// <summary>
		/// Unknown tags read for this message are kept here and written back out, independently of
		/// the nested record's own store.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// This class shares its contract name with the top-level CharExtraInfo, and tags 1 to 3
		/// carry the same types there (two ItemInventory, then Properties). From tag 4 on they
		/// diverge: signature is tag 4 here versus 10 there, and latitude, longitude and location
		/// are 5, 6 and 7 versus 14, 15 and 22. The two encodings are therefore not
		/// interchangeable.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name = @"CharExtraInfo")]
		public class CharExtraInfo : IExtensible
		{
			private ItemInventory _avatar_equipped;
			private ItemInventory _card_equipped;
			private Properties _props_final;
			private string _signature = string.Empty;
			/// <summary>
			/// Zero coordinates count as unset and are omitted, just as in the top-level record.
			/// </summary>
			private double _latitude;
			private double _longitude;
			private string _location = string.Empty;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"avatar_equipped", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
			public ItemInventory avatar_equipped
			{
				get
				{
					return _avatar_equipped;
				}
				set
				{
					_avatar_equipped = value;
				}
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card_equipped", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
			public ItemInventory card_equipped
			{
				get
				{
					return _card_equipped;
				}
				set
				{
					_card_equipped = value;
				}
			}
			/// <summary>
			/// A message-typed member with a null default, so it is absent from the output and null
			/// after reading unless it is assigned.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"props_final", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
			public Properties props_final
			{
				get
				{
					return _props_final;
				}
				set
				{
					_props_final = value;
				}
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
			public string signature
			{
				get
				{
					return _signature;
				}
				set
				{
					_signature = value;
				}
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
			public double latitude
			{
				get
				{
					return _latitude;
				}
				set
				{
					_latitude = value;
				}
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
			public double longitude
			{
				get
				{
					return _longitude;
				}
				set
				{
					_longitude = value;
				}
			}
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
			public string location
			{
				get
				{
					return _location;
				}
				set
				{
					_location = value;
				}
			}
			/// <summary>
			/// Each nested instance has its own unknown-field store, created on demand by the
			/// method below.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
}
