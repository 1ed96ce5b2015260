/*
 * Defines a protobuf-net message of eight optional fields: a uint id, six strings and one signed
 * int, at tags 1 to 8. The properties are plain wrappers whose backing-field initializers match
 * their DefaultValue attributes, so defaults are omitted on write and restored on read. Undeclared
 * fields are held in the extension object and written back on re-encode.
 */
namespace fogs.proto.config
{
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEOpeningConfig")]
	public class PVEOpeningConfig : global::ProtoBuf.IExtensible
	{
		public PVEOpeningConfig() {}

        private uint _id = default(uint);
        /// <summary>
        /// The id is a uint varint after key 0x08; 0 equals the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _accids = "";
		/// <summary>
		/// accids is one string. Nothing here splits it or checks that the values it names exist,
		/// so the consumer does any parsing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string accids
		{
			get { return _accids; }
			set { _accids = value; }
		}
		private string _roll_order = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roll_order", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roll_order
		{
			get { return _roll_order; }
			set { _roll_order = value; }
		}
		private string _init_money = "";
		/// <summary>
		/// init_money at tag 4 is text, while initcash at tag 8 is a signed int. They are separate
		/// fields, and nothing ties their values together.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"init_money", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string init_money
		{
			get { return _init_money; }
			set { _init_money = value; }
		}
		private string _init_seat = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"init_seat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string init_seat
		{
			get { return _init_seat; }
			set { _init_seat = value; }
		}
		private string _init_building = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"init_building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string init_building
		{
			get { return _init_building; }
			set { _init_building = value; }
		}
		private string _double_building = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"double_building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string double_building
		{
			get { return _double_building; }
			set { _double_building = value; }
		}
		private int _initcash = default(int);
		/// <summary>
		/// A signed int written as a two's-complement varint after key (8 &lt;&lt; 3) = 0x40. A
		/// value of 1000 takes two bytes (E8 07), but any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"initcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int initcash
		{
			get { return _initcash; }
			set { _initcash = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The extension store is created on demand by Extensible.GetExtensionObject and may be
		/// null otherwise.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
