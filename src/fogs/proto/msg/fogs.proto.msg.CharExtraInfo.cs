/*
 * Defines the protobuf-net contract for a character's extended record: inventories, chat phrases,
 * tickets, tasks, mail and friend lists, location, VIP and recharge data, rankings, score and
 * switches, each bound to a fixed tag from 1 to 40. The serializer reads and writes only the
 * tagged public properties, and these pass values straight to private backing fields with no
 * checks, so any range or consistency rule must be kept by calling code. A scalar, string or
 * message member is left out of the output while it equals its DefaultValue, and repeated members
 * are get-only lists created with the object. Tags the contract does not define are kept in the
 * extension object while reading, so they are written back out on the next serialize.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace fogs.proto.msg
{
	/// <summary>
	/// Serializable also allows .NET runtime serialization of the private fields. On the protobuf
	/// wire, members are identified only by tag number, not by this contract name or the property
	/// names, so renaming a property keeps compatibility but renumbering a tag breaks it for data
	/// already encoded.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"CharExtraInfo")]
	public class CharExtraInfo : IExtensible
	{
		// 物品栏（衣橱，卡包）
		private ItemInventory _b_wardrobe;
		private ItemInventory _b_cardset;

		// offline properties
		private Properties _b_offline_prop;

		// 玩家常用短语
		private ChatPhrase _b_phraseset;

		/// <summary>
		/// Like the other message-typed members, this stays null until a caller assigns it or a
		/// message carrying tag 5 is read, so readers must check for null.
		/// </summary>
		private ItemInRoom _item_inroom;

		/// <summary>
		/// Repeated members are readonly and initialized at declaration, so their getters never
		/// return null. protobuf-net fills them through the getter by adding each element it reads.
		/// </summary>
		private readonly List<uint> _guide_schedule = new List<uint>();

		// 签名
		private string _signature = string.Empty;

		// 各种门票
		private uint _primary_ticket;
		private uint _middle_ticket;
		private uint _advanced_ticket;
		// 任务系统相关数据
		private TaskInfo _task_info;

		// 系统邮件列表
		private readonly List<uint> _sys_mail_list = new List<uint>();

		// 和好友送体力信息
		private readonly List<FriendHpTime> _hp_time_list = new List<FriendHpTime>();

		// 地理位置相关信息
		private double _latitude;
		private double _longitude;
		/// <summary>
		/// Declared next to the coordinates but written under tag 22. Wire order follows tag
		/// numbers, not the order in which the fields are declared.
		/// </summary>
		private string _location = string.Empty;

		private uint _last_hp_restore_time;

		// VIP等级
		private uint _vip_level;

		// 可以送几朵花
		private uint _viable_flower_count;

		/// <summary>
		/// Nothing here rejects duplicate ids. Any uniqueness has to be kept by the code that adds
		/// to this list.
		/// </summary>
		private readonly List<uint> _sendout_friend_id = new List<uint>();

		private uint _modify_status;

		// 防沉迷系统
		private PlayerAntiAddictionInfo _anti_addiction;

		/// <summary>
		/// Both lists have no setter, so code that wants to replace their contents must clear them
		/// and add entries instead.
		/// </summary>
		private readonly List<uint> _clearance_list = new List<uint>();
		private readonly List<ActivityInfo> _activity_list = new List<ActivityInfo>();

		// 是否完成新手引导
		private uint _is_guide_finish;

		// 充值信息
		private TopUpInfo _top_up_info;
		// 月卡信息
		private MonthCardInfo _month_card;
		// sdk接入的类型
		private uint _sdk_type;

		// 玩家累计充值签
		private AccumRechargeSign _accumrecharge_sign;

		/// <summary>
		/// This is the only repeated member of signed int. With TwosComplement, a negative element
		/// is written as a ten-byte varint, while a value from 0 to 127 takes one byte.
		/// </summary>
		private readonly List<int> _level_guide = new List<int>();

		private HpMailNumLimit _hp_mail_limit;

		private uint _chips;

		private WorldRankInfo _world_rank;
		private uint _offer_chips_times;
		private uint _offer_chips_tick;

		// 玩家意见反馈
		private SuggestionFeedbackInfo _suggestion_feedback_info;

		private uint _score;
		/// <summary>
		/// Signed, unlike the uint fields around it, so a negative value round-trips unchanged but
		/// takes ten bytes on the wire.
		/// </summary>
		private int _prev_score_time;
		private uint _score_switch;

		// 开关
		private int _cdkey_switch;
		/// <summary>
		/// Tag 1. DefaultValue(null) leaves the member out of the output while it is unset, and a
		/// message with no tag 1 leaves it null after reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"b_wardrobe", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ItemInventory b_wardrobe
		{
			get
			{
				return _b_wardrobe;
			}
			set
			{
				_b_wardrobe = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"b_cardset", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ItemInventory b_cardset
		{
			get
			{
				return _b_cardset;
			}
			set
			{
				_b_cardset = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"b_offline_prop", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public Properties b_offline_prop
		{
			get
			{
				return _b_offline_prop;
			}
			set
			{
				_b_offline_prop = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"b_phraseset", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ChatPhrase b_phraseset
		{
			get
			{
				return _b_phraseset;
			}
			set
			{
				_b_phraseset = value;
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item_inroom", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ItemInRoom item_inroom
		{
			get
			{
				return _item_inroom;
			}
			set
			{
				_item_inroom = value;
			}
		}
		/// <summary>
		/// No setter and no DefaultValue. An empty list writes nothing, and because IsPacked is not
		/// set, each element is written as its own tag 6 entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"guide_schedule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> guide_schedule
		{
			get
			{
				return _guide_schedule;
			}
		}
		/// <summary>
		/// Uint members are plain varints: 0 is the default and is omitted, 1 to 127 take one byte,
		/// and the largest values take five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"primary_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint primary_ticket
		{
			get
			{
				return _primary_ticket;
			}
			set
			{
				_primary_ticket = value;
			}
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"middle_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint middle_ticket
		{
			get
			{
				return _middle_ticket;
			}
			set
			{
				_middle_ticket = value;
			}
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"advanced_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint advanced_ticket
		{
			get
			{
				return _advanced_ticket;
			}
			set
			{
				_advanced_ticket = value;
			}
		}
		/// <summary>
		/// The backing field starts as string.Empty, which equals the DefaultValue, so a new
		/// instance writes no tag 10 until a non-empty signature is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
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
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"task_info", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public TaskInfo task_info
		{
			get
			{
				return _task_info;
			}
			set
			{
				_task_info = value;
			}
		}
		/// <summary>
		/// Reading a message into an instance that already has entries adds to this list rather
		/// than replacing it, so a reused object can end up with repeated mail ids.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name=@"sys_mail_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> sys_mail_list
		{
			get
			{
				return _sys_mail_list;
			}
		}
		/// <summary>
		/// Each element is a nested message, written as its own length-delimited tag 13 entry. An
		/// element that is missing from the input is simply absent from the list, not null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name=@"hp_time_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FriendHpTime> hp_time_list
		{
			get
			{
				return _hp_time_list;
			}
		}
		/// <summary>
		/// Zero is treated as unset and omitted, so a coordinate of exactly 0 cannot be told apart
		/// from one that was never set after a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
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
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(double))]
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
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"last_hp_restore_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint last_hp_restore_time
		{
			get
			{
				return _last_hp_restore_time;
			}
			set
			{
				_last_hp_restore_time = value;
			}
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint vip_level
		{
			get
			{
				return _vip_level;
			}
			set
			{
				_vip_level = value;
			}
		}
		/// <summary>
		/// Declared after viable_flower_count but tagged 18, one below it, so the tag order and the
		/// field order differ here as well.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, Name=@"sendout_friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> sendout_friend_id
		{
			get
			{
				return _sendout_friend_id;
			}
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"viable_flower_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint viable_flower_count
		{
			get
			{
				return _viable_flower_count;
			}
			set
			{
				_viable_flower_count = value;
			}
		}
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"modify_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint modify_status
		{
			get
			{
				return _modify_status;
			}
			set
			{
				_modify_status = value;
			}
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"anti_addiction", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public PlayerAntiAddictionInfo anti_addiction
		{
			get
			{
				return _anti_addiction;
			}
			set
			{
				_anti_addiction = value;
			}
		}
		/// <summary>
		/// An empty location is not written, and a null one is also skipped, so the reader gets
		/// string.Empty back in both cases.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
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
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"is_guide_finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint is_guide_finish
		{
			get
			{
				return _is_guide_finish;
			}
			set
			{
				_is_guide_finish = value;
			}
		}
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"top_up_info", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public TopUpInfo top_up_info
		{
			get
			{
				return _top_up_info;
			}
			set
			{
				_top_up_info = value;
			}
		}
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"month_card", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public MonthCardInfo month_card
		{
			get
			{
				return _month_card;
			}
			set
			{
				_month_card = value;
			}
		}
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"sdk_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint sdk_type
		{
			get
			{
				return _sdk_type;
			}
			set
			{
				_sdk_type = value;
			}
		}
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"accumrecharge_sign", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public AccumRechargeSign accumrecharge_sign
		{
			get
			{
				return _accumrecharge_sign;
			}
			set
			{
				_accumrecharge_sign = value;
			}
		}
		[global::ProtoBuf.ProtoMember(28, Name=@"clearance_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> clearance_list
		{
			get
			{
				return _clearance_list;
			}
		}
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"hp_mail_limit", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public HpMailNumLimit hp_mail_limit
		{
			get
			{
				return _hp_mail_limit;
			}
			set
			{
				_hp_mail_limit = value;
			}
		}
		/// <summary>
		/// Same append-on-read rule as the other lists. ActivityInfo entries are nested messages,
		/// one length-delimited entry per element.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, Name=@"activity_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ActivityInfo> activity_list
		{
			get
			{
				return _activity_list;
			}
		}
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"chips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint chips
		{
			get
			{
				return _chips;
			}
			set
			{
				_chips = value;
			}
		}
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"world_rank", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public WorldRankInfo world_rank
		{
			get
			{
				return _world_rank;
			}
			set
			{
				_world_rank = value;
			}
		}
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"offer_chips_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint offer_chips_times
		{
			get
			{
				return _offer_chips_times;
			}
			set
			{
				_offer_chips_times = value;
			}
		}
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"offer_chips_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint offer_chips_tick
		{
			get
			{
				return _offer_chips_tick;
			}
			set
			{
				_offer_chips_tick = value;
			}
		}
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"suggestion_feedback_info", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public SuggestionFeedbackInfo suggestion_feedback_info
		{
			get
			{
				return _suggestion_feedback_info;
			}
			set
			{
				_suggestion_feedback_info = value;
			}
		}
		[global::ProtoBuf.ProtoMember(36, Name=@"level_guide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> level_guide
		{
			get
			{
				return _level_guide;
			}
		}
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint score
		{
			get
			{
				return _score;
			}
			set
			{
				_score = value;
			}
		}
		/// <summary>
		/// A negative value is valid for this int and is kept, unlike in the uint time fields,
		/// which cannot hold one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"prev_score_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int prev_score_time
		{
			get
			{
				return _prev_score_time;
			}
			set
			{
				_prev_score_time = value;
			}
		}
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"score_switch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public uint score_switch
		{
			get
			{
				return _score_switch;
			}
			set
			{
				_score_switch = value;
			}
		}
		/// <summary>
		/// Tag 40 is the highest in use. A new member needs a number not taken by tags 1 to 40, or
		/// older data will be misread.
		/// </summary>
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"cdkey_switch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int cdkey_switch
		{
			get
			{
				return _cdkey_switch;
			}
			set
			{
				_cdkey_switch = value;
			}
		}
		/// <summary>
		/// Holds tags this contract does not define, captured during reading. It stays null until
		/// something asks for it to be created.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member called by protobuf-net. With createIfMissing false it
		/// returns the stored object, which may be null. With true it first creates one and stores
		/// it in the field through the ref.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
