// Stand-in for the Unity engine's Material asset; nothing in this tree reads its members.
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
