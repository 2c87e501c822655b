// Stand-in for the Unity engine's Object: a destroyed object compares equal to null, as in the engine.
namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.Find<T>();
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aIsNull = (object)a == null || a.destroyed;
            bool bIsNull = (object)b == null || b.destroyed;
            if (aIsNull || bIsNull)
            {
                return aIsNull && bIsNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
