// Stand-in for the Unity engine's SerializeField attribute: marks a private field that a scene sets.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
