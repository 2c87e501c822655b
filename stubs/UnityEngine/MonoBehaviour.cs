// Stand-in for the Unity engine's MonoBehaviour: a script on a GameObject, run by Engine's frames.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }
    }
}
