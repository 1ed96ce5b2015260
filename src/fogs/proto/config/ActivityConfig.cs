/*
 * Defines a protobuf-net message with 29 optional fields, tagged 1 to 29. A protobuf reader fills
 * it from bytes and a writer turns it back into bytes. The class holds no logic beyond plain get
 * and set. Each property wraps a private backing field whose initializer matches its DefaultValue
 * attribute, so a fresh instance and a decoded message that lacked a field read the same value.
 * Fields whose tags the class does not declare are kept in the extension object while decoding, so
 * a re-encode carries them along.
 */
namespace fogs.proto.config
{
    /// <summary>
    /// ProtoContract makes protobuf-net build the message layout from the ProtoMember attributes
    /// below, and Name sets the message name used in schemas. Serializable also opens the type to
    /// .NET's own runtime serialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityConfig")]
	public class ActivityConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this public parameterless constructor before it
		/// assigns decoded fields, so it has to stay public and take no arguments.
		/// </summary>
		public ActivityConfig() {}

		/// <summary>
		/// Keep each initializer equal to the value in its DefaultValue attribute. A value equal to
		/// the attribute's default is left out when writing, and a reader then gets the
		/// initializer, so a mismatch would silently change the value on a round trip.
		/// </summary>
		private uint _id = default(uint);
		/// <summary>
		/// Fields are matched on the wire by tag number, not by property name. Renaming a property
		/// is harmless, but changing the number in ProtoMember breaks data already written.
		/// TwosComplement writes this uint as a plain varint after key byte 0x08 (tag 1 shifted
		/// left 3, wire type 0). For example, id 300 goes out as 08 AC 02, while id 0 equals the
		/// default and is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _desc = "";
		/// <summary>
		/// DataFormat.Default on a string means a length-prefixed UTF-8 block with wire type 2, so
		/// tag 2 gets key byte 0x12. An empty string matches DefaultValue("") and is skipped on
		/// write. The setter does no check, so any string, including null, can be stored.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private uint _judge_type = default(uint);
		/// <summary>
		/// The number is stored as given; no range or set of allowed values is enforced here, so
		/// its meaning rests wholly on the code that reads it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"judge_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint judge_type
		{
			get { return _judge_type; }
			set { _judge_type = value; }
		}
		private string _cond_need = "";
		/// <summary>
		/// The text is kept exactly as decoded and nothing here parses or validates it; any inner
		/// layout is the reader's concern.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cond_need", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cond_need
		{
			get { return _cond_need; }
			set { _cond_need = value; }
		}
		private string _item_id_list = "";
		/// <summary>
		/// Like every string here, this stays one opaque value. Splitting it into separate entries,
		/// if that is needed, happens wherever it is consumed.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string item_id_list
		{
			get { return _item_id_list; }
			set { _item_id_list = value; }
		}
		private string _activity_start_time = "";
		/// <summary>
		/// Times travel as text rather than as a timestamp type, so no conversion or validation
		/// happens at this level. How they compare depends entirely on how the consumer parses
		/// them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activity_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string activity_start_time
		{
			get { return _activity_start_time; }
			set { _activity_start_time = value; }
		}
		private string _activity_deadline = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activity_deadline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string activity_deadline
		{
			get { return _activity_deadline; }
			set { _activity_deadline = value; }
		}
		private uint _hp_num = default(uint);
		/// <summary>
		/// Amount fields are unsigned, so a negative value cannot be stored. A uint cast from a
		/// negative int would instead arrive as a very large number, for example -1 as 4294967295.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hp_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint hp_num
		{
			get { return _hp_num; }
			set { _hp_num = value; }
		}
		private uint _gold_num = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_num
		{
			get { return _gold_num; }
			set { _gold_num = value; }
		}
		private uint _diamond_num = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint diamond_num
		{
			get { return _diamond_num; }
			set { _diamond_num = value; }
		}
		private string _card_bag = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"card_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string card_bag
		{
			get { return _card_bag; }
			set { _card_bag = value; }
		}
		private string _male_avatar_bag = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"male_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string male_avatar_bag
		{
			get { return _male_avatar_bag; }
			set { _male_avatar_bag = value; }
		}
		private string _female_avatar_bag = "";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"female_avatar_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string female_avatar_bag
		{
			get { return _female_avatar_bag; }
			set { _female_avatar_bag = value; }
		}
		private string _hp_title = "";
		/// <summary>
		/// Each title and body pair is two separate strings with no link between them in code;
		/// setting one leaves its partner at whatever it held, by default "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hp_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string hp_title
		{
			get { return _hp_title; }
			set { _hp_title = value; }
		}
		private string _hp_body = "";
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"hp_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string hp_body
		{
			get { return _hp_body; }
			set { _hp_body = value; }
		}
		private string _gold_title = "";
		/// <summary>
		/// Tag 16 is the first field whose key needs two bytes. The key is (16 &lt;&lt; 3) | 2 =
		/// 130, which passes the one-byte varint limit of 127, so it is written as 82 01. Fields 16
		/// to 29 therefore each cost one byte more than tags up to 15, whose largest string key is
		/// (15 &lt;&lt; 3) | 2 = 122.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"gold_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gold_title
		{
			get { return _gold_title; }
			set { _gold_title = value; }
		}
		private string _gold_body = "";
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"gold_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gold_body
		{
			get { return _gold_body; }
			set { _gold_body = value; }
		}
		private string _diamond_title = "";
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"diamond_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string diamond_title
		{
			get { return _diamond_title; }
			set { _diamond_title = value; }
		}
		private string _diamond_body = "";
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"diamond_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string diamond_body
		{
			get { return _diamond_body; }
			set { _diamond_body = value; }
		}
		private string _card_title = "";
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"card_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string card_title
		{
			get { return _card_title; }
			set { _card_title = value; }
		}
		private string _card_body = "";
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"card_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string card_body
		{
			get { return _card_body; }
			set { _card_body = value; }
		}
		private string _avatar_title = "";
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"avatar_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string avatar_title
		{
			get { return _avatar_title; }
			set { _avatar_title = value; }
		}
		private string _avatar_body = "";
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"avatar_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string avatar_body
		{
			get { return _avatar_body; }
			set { _avatar_body = value; }
		}
		private uint _award_type = default(uint);
		/// <summary>
		/// Another unsigned selector with no checking here. Tag 24 with wire type 0 gives key (24
		/// &lt;&lt; 3) = 192, written as the two bytes C0 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint award_type
		{
			get { return _award_type; }
			set { _award_type = value; }
		}
		private string _start_time = "";
		/// <summary>
		/// start_time and deadline at tags 25 and 26 are distinct fields from activity_start_time
		/// and activity_deadline at tags 6 and 7. Setting one pair never touches the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private string _deadline = "";
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"deadline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string deadline
		{
			get { return _deadline; }
			set { _deadline = value; }
		}
		private uint _chip_num = default(uint);
		/// <summary>
		/// Tag 27 uint, so it takes a two-byte key. A chip_num of 0 is left out and comes back as
		/// 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"chip_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint chip_num
		{
			get { return _chip_num; }
			set { _chip_num = value; }
		}
		private string _chip_title = "";
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"chip_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string chip_title
		{
			get { return _chip_title; }
			set { _chip_title = value; }
		}
		private string _chip_body = "";
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"chip_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string chip_body
		{
			get { return _chip_body; }
			set { _chip_body = value; }
		}
		/// <summary>
		/// Holds decoded fields whose tag numbers this class does not declare, so that writing the
		/// object again keeps them. It stays null until requested with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, reachable only through an IExtensible
		/// reference. Extensible.GetExtensionObject fills the ref field on demand when
		/// createIfMissing is true; otherwise it returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
