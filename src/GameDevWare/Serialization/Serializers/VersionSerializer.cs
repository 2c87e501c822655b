using System;
using System.Runtime.CompilerServices;
using GameDevWare.Serialization;

namespace GameDevWare.Serialization.Serializers
{
	/// <summary>
	///     Serializer for System.Version type.
	/// </summary>
	public sealed class VersionSerializer : TypeSerializer
	{
		/// <summary>
		///     Gets type serialized with this serializer.
		/// </summary>
		public override Type SerializedType
		{
			get
			{
				return typeof (Version);
			}
		}

		/// <summary>
		///     Creates a new System.Version serializer.
		/// </summary>
		public VersionSerializer()
		{
		}

		/// <summary>
		///     Deserializes a System.Version instance.
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		public override object Deserialize(IJsonReader reader)
		{
			if (reader == null)
			{
				throw new ArgumentNullException("reader");
			}

			var versionString = reader.ReadString(false);
			// The string needs at least "major.minor". "1.2.3" parses, "1" throws
			// ArgumentException, and a null string throws ArgumentNullException.
			var version = new Version(versionString);
			return version;
		}

		/// <summary>
		///     Serializes System.Version instance into writer.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="value"></param>
		public override void Serialize(IJsonWriter writer, object value)
		{
			if (writer == null)
			{
				throw new ArgumentNullException("writer");
			}
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}

			var version = (Version)value;
            writer.WriteString(version.ToString());
		}
	}
}
