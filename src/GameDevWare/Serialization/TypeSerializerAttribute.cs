/*
 * Names the serializer type to use for a class, struct or interface, and rejects any type not
 * derived from TypeSerializer.
 */
using System;
using System.Runtime.CompilerServices;

namespace GameDevWare.Serialization
{
	/// <summary>
	/// With Inherited = false, derived types do not pick up their base type's serializer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, Inherited = false)]
	public class TypeSerializerAttribute : Attribute
	{
		public Type SerializerType
		{
			get;
			private set;
		}
		public TypeSerializerAttribute(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}
			if (!typeof(TypeSerializer).IsAssignableFrom(type))
			{
				throw new ArgumentException(string.Format("Type '{0}' should inherit from '{1}'.", type, typeof(TypeSerializer)), "type");
			}

			this.SerializerType = type;
		}
	}
}
