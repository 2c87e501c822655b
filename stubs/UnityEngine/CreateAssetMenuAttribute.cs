// Stand-in for the Unity engine's CreateAssetMenu attribute, which names a settings asset.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
    }
}
