// Stand-in for the GameDevWare JSON library's text reader, over Newtonsoft's JsonTextReader.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace GameDevWare.Serialization
{
    internal sealed class JsonTokenReader : IJsonReader
    {
        private readonly JsonTextReader reader;

        public JsonToken Token { get; private set; }

        public JsonTokenReader(string json)
        {
            reader = new JsonTextReader(new StringReader(json));
            reader.DateParseHandling = DateParseHandling.None;
            NextToken();
        }

        public JsonToken ReadObjectBegin(bool nextToken)
        {
            return Advance(Expect(JsonToken.BeginObject), nextToken);
        }

        public string ReadMember(bool nextToken)
        {
            Expect(JsonToken.Member);
            return Advance((string)reader.Value, nextToken);
        }

        public JsonToken ReadObjectEnd(bool nextToken)
        {
            return Advance(Expect(JsonToken.EndOfObject), nextToken);
        }

        public string ReadString(bool nextToken)
        {
            if (Token == JsonToken.Null)
            {
                return Advance<string>(null, nextToken);
            }
            Expect(JsonToken.StringLiteral);
            return Advance((string)reader.Value, nextToken);
        }

        public float ReadSingle(bool nextToken)
        {
            Expect(JsonToken.Number);
            return Advance(Convert.ToSingle(reader.Value, CultureInfo.InvariantCulture), nextToken);
        }

        /// <summary>
        /// Reads a whole value; typeof(object) reads any value as a dictionary, list, string, number, bool or null.
        /// </summary>
        public object ReadValue(Type valueType, bool nextToken)
        {
            TypeSerializer serializer = Json.FindSerializer(valueType);
            return Advance(serializer != null ? serializer.Deserialize(this) : ReadBuiltIn(valueType), nextToken);
        }

        private object ReadBuiltIn(Type valueType)
        {
            switch (Token)
            {
                case JsonToken.Null:
                    return null;
                case JsonToken.StringLiteral:
                case JsonToken.Boolean:
                    return reader.Value;
                case JsonToken.Number:
                    return valueType == typeof(object) ? reader.Value : Convert.ChangeType(reader.Value, Nullable.GetUnderlyingType(valueType) ?? valueType, CultureInfo.InvariantCulture);
                case JsonToken.BeginArray:
                    IList list = valueType == typeof(object) ? new List<object>() : (IList)Activator.CreateInstance(valueType);
                    Type itemType = valueType.IsGenericType ? valueType.GetGenericArguments()[0] : typeof(object);
                    NextToken();
                    while (Token != JsonToken.EndOfArray)
                    {
                        list.Add(ReadValue(itemType, true));
                    }
                    return list;
                case JsonToken.BeginObject:
                    IDictionary members = valueType == typeof(object) ? new Dictionary<string, object>() : (IDictionary)Activator.CreateInstance(valueType);
                    Type memberType = valueType.IsGenericType ? valueType.GetGenericArguments()[1] : typeof(object);
                    NextToken();
                    while (Token != JsonToken.EndOfObject)
                    {
                        string name = ReadMember(true);
                        members[name] = ReadValue(memberType, true);
                    }
                    return members;
                default:
                    throw new FormatException("Unexpected JSON token " + Token + ".");
            }
        }

        private JsonToken Expect(JsonToken expected)
        {
            if (Token != expected)
            {
                throw new FormatException("Expected JSON token " + expected + " but found " + Token + ".");
            }
            return Token;
        }

        private T Advance<T>(T value, bool nextToken)
        {
            if (nextToken)
            {
                NextToken();
            }
            return value;
        }

        private void NextToken()
        {
            do
            {
                Token = reader.Read() ? ToToken(reader.TokenType) : JsonToken.EndOfStream;
            }
            while (Token == JsonToken.None);
        }

        private static JsonToken ToToken(Newtonsoft.Json.JsonToken token)
        {
            switch (token)
            {
                case Newtonsoft.Json.JsonToken.StartObject:
                    return JsonToken.BeginObject;
                case Newtonsoft.Json.JsonToken.EndObject:
                    return JsonToken.EndOfObject;
                case Newtonsoft.Json.JsonToken.StartArray:
                    return JsonToken.BeginArray;
                case Newtonsoft.Json.JsonToken.EndArray:
                    return JsonToken.EndOfArray;
                case Newtonsoft.Json.JsonToken.PropertyName:
                    return JsonToken.Member;
                case Newtonsoft.Json.JsonToken.Integer:
                case Newtonsoft.Json.JsonToken.Float:
                    return JsonToken.Number;
                case Newtonsoft.Json.JsonToken.String:
                    return JsonToken.StringLiteral;
                case Newtonsoft.Json.JsonToken.Boolean:
                    return JsonToken.Boolean;
                case Newtonsoft.Json.JsonToken.Null:
                case Newtonsoft.Json.JsonToken.Undefined:
                    return JsonToken.Null;
                default:
                    return JsonToken.None;
            }
        }
    }
}
