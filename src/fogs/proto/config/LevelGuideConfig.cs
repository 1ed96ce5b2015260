/*
 * Defines a protobuf-net message of ten optional fields: six signed ints and four strings, at tags
 * 1 to 10. Each property only wraps a backing field whose initializer equals its DefaultValue, so
 * a value that was absent or default on the wire reads back as 0 or "". The extension object keeps
 * undeclared fields met while decoding, so they survive a re-encode.
 */
namespace fogs.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelGuideConfig")]
	public class LevelGuideConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The parameterless public constructor is what protobuf-net uses to create the object
		/// before it sets decoded fields.
		/// </summary>
		public LevelGuideConfig() {}
      
		private int _id = default(int);
		/// <summary>
		/// A signed int with TwosComplement is a plain varint of the two's-complement value. Small
		/// positive ids stay short, but any negative value, such as -1, takes ten bytes after the
		/// key byte 0x08. An id of 0 is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		/// <summary>
		/// A string at tag 2 is written as key 0x12, then a length and the UTF-8 bytes. An empty
		/// name equals the default and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _type = default(int);
		/// <summary>
		/// The field is a signed int and nothing here restricts its values, so any int, including
		/// negatives, is kept and sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _background = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"background", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string background
		{
			get { return _background; }
			set { _background = value; }
		}
		private string _icon = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _map = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string map
		{
			get { return _map; }
			set { _map = value; }
		}
		private int _gold_reward = default(int);
		/// <summary>
		/// The reward fields are signed, so a negative reward can be stored and transmitted;
		/// nothing in this class rejects it. For example, -5 encodes in ten varint bytes, while 5
		/// takes one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gold_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gold_reward
		{
			get { return _gold_reward; }
			set { _gold_reward = value; }
		}
		private int _diamond_reward = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"diamond_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int diamond_reward
		{
			get { return _diamond_reward; }
			set { _diamond_reward = value; }
		}
		private int _honour_reward = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"honour_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int honour_reward
		{
			get { return _honour_reward; }
			set { _honour_reward = value; }
		}
		private int _chip_reward = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"chip_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int chip_reward
		{
			get { return _chip_reward; }
			set { _chip_reward = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The extension object is created lazily through Extensible.GetExtensionObject, and only
		/// when asked with createIfMissing true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
