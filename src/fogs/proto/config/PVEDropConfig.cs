/*
 * Defines a protobuf-net message of six optional fields: a uint id plus five strings, at tags 1 to
 * 6. Every property is a plain wrapper over a backing field whose initializer equals its
 * DefaultValue, so empty or zero values are skipped on write and come back unchanged. Undeclared
 * fields are kept in the extension object so re-encoding does not drop them.
 */
namespace fogs.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEDropConfig")]
	public class PVEDropConfig : global::ProtoBuf.IExtensible
	{
		public PVEDropConfig() {}
		
		private uint _id = default(uint);
		/// <summary>
		/// The uint id is written as a varint after key 0x08; an id of 0 is left out and decodes
		/// back to 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _gold = "";
		/// <summary>
		/// gold and diamond are stored as text rather than numbers, so whatever they hold is
		/// parsed, if at all, by their consumer. An empty string is the default and is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private string _diamond = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		private string _item = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string item
		{
			get { return _item; }
			set { _item = value; }
		}
		private string _male_avatar = "";
		/// <summary>
		/// male_avatar and female_avatar are independent strings. Nothing here requires both to be
		/// set or keeps them in step.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"male_avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string male_avatar
		{
			get { return _male_avatar; }
			set { _male_avatar = value; }
		}
		private string _female_avatar = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"female_avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string female_avatar
		{
			get { return _female_avatar; }
			set { _female_avatar = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the lazily created store for undeclared fields. It may be null when
		/// createIfMissing is false.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
