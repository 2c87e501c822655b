// Stand-in for the Unity engine's Vector2 value type.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Vector2
    {
        public float x;
        public float y;
    }
}
