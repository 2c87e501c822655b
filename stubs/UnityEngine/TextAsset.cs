// Stand-in for the Unity engine's TextAsset asset; nothing in this tree reads its members.
namespace UnityEngine
{
    public class TextAsset : Object
    {
    }
}
