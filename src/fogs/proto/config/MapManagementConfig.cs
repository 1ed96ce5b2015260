/*
 * Defines a protobuf-net message of four optional fields: three strings and one signed int, at
 * tags 1 to 4. The backing-field initializers match their DefaultValue attributes, so absent and
 * default values read the same after decoding. An extension object preserves undeclared fields
 * across a round trip.
 */
namespace fogs.proto.config
{
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapManagementConfig")]
	public class MapManagementConfig : global::ProtoBuf.IExtensible
	{
		public MapManagementConfig() {}
		
		/// <summary>
		/// The id here is a string, not a number, so anything keyed on it compares text: "01" and
		/// "1" are different ids. At tag 1 with wire type 2, the key byte is 0x0A.
		/// </summary>
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _map_name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string map_name
		{
			get { return _map_name; }
			set { _map_name = value; }
		}
		private string _map_resource = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"map_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string map_resource
		{
			get { return _map_resource; }
			set { _map_resource = value; }
		}
		private int _rollspeed = default(int);
		/// <summary>
		/// A signed int written as a two's-complement varint: 3 costs one byte, while any negative
		/// speed costs ten. A value of 0 is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rollspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rollspeed
		{
			get { return _rollspeed; }
			set { _rollspeed = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
