/*
 * Defines the protobuf-net contract for a character's core record under tags 1 to 17: names and
 * ids, gender, level, signed counters, icon, a validity value, logout time and two nested
 * messages. The b_info member is the top-level CharExtraInfo contract, so serializing a CharInfo
 * writes that whole record inside tag 16, and b_friends carries FriendData under tag 17. The
 * properties pass values straight to their fields, and zero, empty-string and null defaults are
 * left out of the output.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace fogs.proto.msg
{
	[global::System.Serializable, ProtoContract(Name = @"CharInfo")]
	public class CharInfo : IExtensible
	{
		/// <summary>
		/// The string fields start as string.Empty to match their DefaultValue(""), so an untouched
		/// instance writes no string tags and its getters do not return null.
		/// </summary>
		private string _charname = string.Empty;
		private uint _charid;
		private uint _accid;
		private string _accname = string.Empty;
		private uint _gender;
		/// <summary>
		/// These counters are signed int, unlike the uint ids. A negative value is legal here and
		/// costs ten bytes on the wire.
		/// </summary>
		private int _level;
		private int _exp;
		private int _gold;
		private int _diamond;
		private int _honour;
		private int _charm;
		private int _hp;
		private string _icon = string.Empty;
		private int _valid;
		private uint _logout_time;
		private CharExtraInfo _b_info;
		private FriendData _b_friends;
		/// <summary>
		/// Tag 1 also holds the name in CharInfoForOthers, but from tag 2 on the two contracts
		/// place different members, so neither can be read as the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"charname", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string charname
		{
			get
			{
				return _charname;
			}
			set
			{
				_charname = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint charid
		{
			get
			{
				return _charid;
			}
			set
			{
				_charid = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint accid
		{
			get
			{
				return _accid;
			}
			set
			{
				_accid = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accname", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string accname
		{
			get
			{
				return _accname;
			}
			set
			{
				_accname = value;
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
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
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int exp
		{
			get
			{
				return _exp;
			}
			set
			{
				_exp = value;
			}
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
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
		/// <summary>
		/// This is an int, not a bool. Zero is the default and is omitted, so any non-zero value is
		/// the only state that reaches the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int valid
		{
			get
			{
				return _valid;
			}
			set
			{
				_valid = value;
			}
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"logout_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint logout_time
		{
			get
			{
				return _logout_time;
			}
			set
			{
				_logout_time = value;
			}
		}
		/// <summary>
		/// Null unless it is assigned or present in the input. Callers reach the extended record
		/// only through this property, so check it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"b_info", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public CharExtraInfo b_info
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
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"b_friends", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public FriendData b_friends
		{
			get
			{
				return _b_friends;
			}
			set
			{
				_b_friends = value;
			}
		}
		/// <summary>
		/// Each CharInfo keeps its own store of unknown tags, separate from the one inside its
		/// b_info.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
