// Stand-in for the Unity engine's SystemLanguage; nothing in this tree names a language.
namespace UnityEngine
{
    public enum SystemLanguage
    {
    }
}
