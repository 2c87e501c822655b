// Stand-in for the Unity engine's Vector3 value type.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;
    }
}
