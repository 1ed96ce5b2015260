/*
 * Holds one role level row as a protobuf-net message of thirteen optional unsigned fields with
 * tags 1 to 13. Each property wraps a private field that starts at 0. The DefaultValue of 0 lets
 * the serializer omit any member left at zero. A missing tag reads back as 0, so zero and absent
 * cannot be told apart after a round trip. Unrecognised tags go to the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name="RoleInfoConfig")]
    public class RoleInfoConfig : IExtensible
    {	
    	public RoleInfoConfig() {}
		
        private uint _level = default(uint);
		/// <summary>
		/// All members here are uint varints, which take at most five bytes each, even for values
		/// above 2^31.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}

        private uint _next_level_exp = default(uint);
		/// <summary>
		/// For example, a next_level_exp of 1000 is written as key byte 0x10, then 0xE8 0x07.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="next_level_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint next_level_exp
		{
			get { return _next_level_exp; }
			set { _next_level_exp = value; }
		}

        private uint _total_exp = default(uint);
		[ProtoMember(3, IsRequired = false, Name="total_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint total_exp
		{
			get { return _total_exp; }
			set { _total_exp = value; }
		}

        private uint _escape_prob = default(uint);
		/// <summary>
		/// The probabilities, discounts and increases below are plain unsigned integers. This class
		/// applies no scale, unit or range check, so any value the writer chose passes through as
		/// is.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="escape_prob", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint escape_prob
		{
			get { return _escape_prob; }
			set { _escape_prob = value; }
		}

        private uint _discount_special_fee = default(uint);
		[ProtoMember(5, IsRequired = false, Name="discount_special_fee", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint discount_special_fee
		{
			get { return _discount_special_fee; }
			set { _discount_special_fee = value; }
		}

        private uint _goodcards_prob = default(uint);
		[ProtoMember(6, IsRequired = false, Name="goodcards_prob", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint goodcards_prob
		{
			get { return _goodcards_prob; }
			set { _goodcards_prob = value; }
		}

        private uint _build_discount = default(uint);
		[ProtoMember(7, IsRequired = false, Name="build_discount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint build_discount
		{
			get { return _build_discount; }
			set { _build_discount = value; }
		}

        private uint _roll_precision = default(uint);
		[ProtoMember(8, IsRequired = false, Name="roll_precision", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint roll_precision
		{
			get { return _roll_precision; }
			set { _roll_precision = value; }
		}

        private uint _buy_discount = default(uint);
		[ProtoMember(9, IsRequired = false, Name="buy_discount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint buy_discount
		{
			get { return _buy_discount; }
			set { _buy_discount = value; }
		}

        private uint _increase_honor = default(uint);
		[ProtoMember(10, IsRequired = false, Name="increase_honor", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint increase_honor
		{
			get { return _increase_honor; }
			set { _increase_honor = value; }
		}

        private uint _increase_hp = default(uint);
		[ProtoMember(11, IsRequired = false, Name="increase_hp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint increase_hp
		{
			get { return _increase_hp; }
			set { _increase_hp = value; }
		}

        private uint _award_id = default(uint);
		[ProtoMember(12, IsRequired = false, Name="award_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint award_id
		{
			get { return _award_id; }
			set { _award_id = value; }
		}

        private uint _award_goods_num = default(uint);
		[ProtoMember(13, IsRequired = false, Name="award_goods_num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint award_goods_num
		{
			get { return _award_goods_num; }
			set { _award_goods_num = value; }
		}
	

        /// <summary>
        /// Holds tags without a matching member, so they are written back out rather than dropped.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
