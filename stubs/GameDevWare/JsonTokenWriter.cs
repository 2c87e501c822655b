// Stand-in for the GameDevWare JSON library's text writer, over Newtonsoft's JsonTextWriter.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace GameDevWare.Serialization
{
    internal sealed class JsonTokenWriter : IJsonWriter
    {
        private readonly JsonTextWriter writer;

        public JsonTokenWriter(TextWriter text)
        {
            writer = new JsonTextWriter(text);
        }

        public void WriteObjectBegin(int numberOfMembers)
        {
            writer.WriteStartObject();
        }

        public void WriteMember(string memberName)
        {
            writer.WritePropertyName(memberName);
        }

        /// <summary>
        /// Writes the shortest text that reads back as the same float: 1 as "1", not "1.0".
        /// </summary>
        public void Write(float number)
        {
            writer.WriteRawValue(number.ToString(CultureInfo.InvariantCulture));
        }

        public void WriteString(string value)
        {
            writer.WriteValue(value);
        }

        public void WriteObjectEnd()
        {
            writer.WriteEndObject();
        }

        public void WriteValue(object value)
        {
            TypeSerializer serializer = value != null ? Json.FindSerializer(value.GetType()) : null;
            if (value == null)
            {
                writer.WriteNull();
            }
            else if (serializer != null)
            {
                serializer.Serialize(this, value);
            }
            else if (value is string || value is bool)
            {
                writer.WriteValue(value);
            }
            else if (value.GetType().IsPrimitive || value is decimal)
            {
                writer.WriteRawValue(((IFormattable)value).ToString(null, CultureInfo.InvariantCulture));
            }
            else if (value is IDictionary)
            {
                writer.WriteStartObject();
                foreach (DictionaryEntry member in (IDictionary)value)
                {
                    writer.WritePropertyName((string)member.Key);
                    WriteValue(member.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is IEnumerable)
            {
                writer.WriteStartArray();
                foreach (object item in (IEnumerable)value)
                {
                    WriteValue(item);
                }
                writer.WriteEndArray();
            }
            else
            {
                throw new NotSupportedException("No serializer for " + value.GetType() + ".");
            }
            writer.Flush();
        }
    }
}
