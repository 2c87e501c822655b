// Stand-in for the GameDevWare JSON library's entry point. A value's serializer is the one its type
// names by [TypeSerializer], else the default one for its type, else the built-in one.
using System;
using System.IO;
using GameDevWare.Serialization.Serializers;

namespace GameDevWare.Serialization
{
    public static class Json
    {
        private static readonly TypeSerializer[] DefaultSerializers = new TypeSerializer[] { new VersionSerializer(), new Vector4Serializer() };

        public static string SerializeToString<T>(T objectToSerialize)
        {
            StringWriter text = new StringWriter();
            new JsonTokenWriter(text).WriteValue(objectToSerialize);
            return text.ToString();
        }

        public static T Deserialize<T>(string json)
        {
            return (T)new JsonTokenReader(json).ReadValue(typeof(T), false);
        }

        internal static TypeSerializer FindSerializer(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            TypeSerializerAttribute attribute = (TypeSerializerAttribute)Attribute.GetCustomAttribute(type, typeof(TypeSerializerAttribute), false);
            if (attribute != null)
            {
                return (TypeSerializer)Activator.CreateInstance(attribute.SerializerType);
            }
            foreach (TypeSerializer serializer in DefaultSerializers)
            {
                if (serializer.SerializedType == type)
                {
                    return serializer;
                }
            }
            return null;
        }
    }
}
