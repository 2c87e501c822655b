/*
 * Converts a UnityEngine Vector4 to and from a JSON object with members x, y, z and w, as a
 * TypeSerializer the library can use for that type. Deserialize accepts the members in any order
 * and skips unknown ones, while Serialize writes all four every time.
 */
using System;
using System.Runtime.CompilerServices;
using GameDevWare.Serialization;
using UnityEngine;

namespace GameDevWare.Serialization.Serializers
{
	/// <summary>
	///     Serializer for UnityEngine.Vector4 type.
	/// </summary>
	public sealed class Vector4Serializer : TypeSerializer
	{
		/// <summary>
		///     Gets type serialized with this serializer.
		/// </summary>
		public override Type SerializedType
		{
			get
			{
				return typeof (Vector4);
			}
		}

		/// <summary>
		///     Creates a new UnityEngine.Vector4 serializer.
		/// </summary>
		public Vector4Serializer()
		{
		}

		/// <summary>
		///     Deserializes a UnityEngine.Vector4 instance.
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		public override object Deserialize(IJsonReader reader)
		{
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            // A JSON null yields a null object reference rather than a zeroed vector.
            if (reader.Token == JsonToken.Null)
            {
                return null;
            }
            // Members missing from the input stay 0, so {"x":1,"w":2} gives (1, 0, 0, 2).
            Vector4 vector = new Vector4();
            reader.ReadObjectBegin(true);
            while (reader.Token != JsonToken.EndOfObject)
            {
                // A repeated member name overwrites the earlier value, so the last occurrence
                // wins.
                string memberName = reader.ReadMember(true);
                if (memberName == "x")
                {
                    vector.x = reader.ReadSingle(true);
                }
                else if (memberName == "y")
                {
                    vector.y = reader.ReadSingle(true);
                }
                else if (memberName == "z")
                {
                    vector.z = reader.ReadSingle(true);
                }
                else if (memberName == "w")
                {
                    vector.w = reader.ReadSingle(true);
                }
                else
                {
                    // An unknown member's value is read and discarded so the reader moves on to
                    // the next member name instead of stalling in the loop.
                    reader.ReadValue(typeof(object), true);
                }
            }
            reader.ReadObjectEnd(false);
            return vector;
		}

		/// <summary>
		///     Serializes UnityEngine.Vector4 instance into writer.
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

			// This is an unboxing cast, so a value of any other type throws InvalidCastException.
			var vector = (Vector4)value;
            // The 4 matches the number of members written below.
            writer.WriteObjectBegin(4);
            writer.WriteMember("x");
            writer.Write(vector.x);
            writer.WriteMember("y");
            writer.Write(vector.y);
            writer.WriteMember("z");
            writer.Write(vector.z);
            writer.WriteMember("w");
            writer.Write(vector.w);
            writer.WriteObjectEnd();
		}
	}
}
