using System;

/// <summary>
/// Declared only: marks a string field whose values are the constants of a type.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class EnumAttribute : Attribute
{
    public EnumAttribute(Type type)
    {
    }
}
