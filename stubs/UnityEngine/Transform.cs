// Stand-in for the Unity engine's Transform; nothing in this tree reads its members.
using System;

namespace UnityEngine
{
    [Serializable]
    public class Transform
    {
    }
}
