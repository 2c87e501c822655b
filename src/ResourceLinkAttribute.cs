using System;

/// <summary>
/// Declared only: marks an AssetLink field for the inspector.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class ResourceLinkAttribute : Attribute
{
}
