// Stand-in for the Unity engine's Color value type.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color yellow
        {
            get
            {
                return new Color(1f, 0.92f, 0.016f, 1f);
            }
        }
    }
}
