using System;
using System.Runtime.CompilerServices;

namespace GameDevWare.Serialization
{
	/// <summary>
	///     <para>
	///         Represent base class for serializer that can be attached to a class via <see cref="T:GameDevWare.Serialization.TypeSerializerAttribute" />. This serializer
	///         will be used to serialize associated class instead of default mechanizm.
	///     </para>
	///     <para>
	///         See GameDevWare.Serializer library for many examples and best practeces.
	///     </para>
	/// </summary>
	/// <example>
	///     using GameDevWare.Serialization;
	///     using GameDevWare.Serialization.Serializers;
	///     
	///     [TypeSerializer(typeof(MyCustomTypeSerializer))] public class MyType { }
	///     
	///     public class MyCustomTypeSerializer : TypeSerializer
	///     {
	///     public override Type SerializedType { get { return typeof(MyType); } }
	///     
	///     public override object Deserialize(IJsonReader reader) { /* your code here*/ }
	///     public override void Serialize(IJsonWriter writer, object value) { /* your code here*/ }
	///     }
	/// </example>
	public abstract class TypeSerializer
	{
		/// <summary>
		///     Gets type serialized with this serializer.
		/// </summary>
		public abstract Type SerializedType
		{
			// This must be the exact type the serializer reads and writes. The serializers here
			// return a fixed typeof and reject a null reader, writer or value with
			// ArgumentNullException. Serialize casts value to this type, so passing any other type
			// throws.
			get;
		}

		/// <summary>
		///     Deserializes value from JSON reader.
		/// </summary>
		/// <param name="reader">JSON reader to read value from.</param>
		/// <returns>Deserialized value.</returns>
		public abstract object Deserialize(IJsonReader reader);

		/// <summary>
		///     Serializes value into JSON writer.
		/// </summary>
		/// <param name="writer">Json writer to serialize value into.</param>
		/// <param name="value">Value to serialize.</param>
		public abstract void Serialize(IJsonWriter writer, object value);
	}
}
