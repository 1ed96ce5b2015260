/*
 * Defines a protobuf-net message of three optional unsigned fields at tags 1 to 3. Each property
 * is a plain get and set over a backing field. Values equal to the DefaultValue of 0 are not
 * written, and undeclared fields are preserved through the extension object.
 */
namespace fogs.proto.msg 
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"avatarPriceInfo")]
	public class avatarPriceInfo : global::ProtoBuf.IExtensible
	{
		public avatarPriceInfo() {}
		
		/// <summary>
		/// These backing fields have no initializer, but a uint field starts at 0 by language rule.
		/// That matches DefaultValue(default(uint)), so absent and zero values read back the same.
		/// </summary>
		private uint _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _money;
		/// <summary>
		/// money is unsigned, so it cannot hold a negative amount. A value of 0 is omitted on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		private uint _discount;
		/// <summary>
		/// discount takes any uint; the class applies no range, and the meaning of the number is
		/// left to its reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint discount
		{
			get { return _discount; }
			set { _discount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
