/*
 * Reports a position as latitude, longitude and a location text in one protobuf-net message.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "MyLocation")]
    public class MyLocation : IExtensible
    {
        public MyLocation() {}

        private double _latitude;
        /// <summary>
        /// Doubles with DataFormat.Default are written as fixed 64-bit values, so each coordinate
        /// costs eight bytes plus its tag when set.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "latitude", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }

        private double _longitude;
        /// <summary>
        /// A coordinate of exactly 0.0 equals the default and is not sent, so a point on the
        /// equator or prime meridian reads back the same as unset.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "longitude", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        private string _location = string.Empty;
        /// <summary>
        /// location starts empty and is left out when empty or null.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "location", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string location
        {
            get { return _location; }
            set { _location = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
