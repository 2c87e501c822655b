// Stand-in for the Unity engine's Coroutine: a routine that Engine's frames step.
using System.Collections;

namespace UnityEngine
{
    public class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal float resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        // Runs the routine to its next yield; false when it has ended.
        internal bool Step()
        {
            if (!routine.MoveNext())
            {
                return false;
            }
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            resumeAt = wait != null ? Time.time + wait.seconds : 0f;
            return true;
        }
    }
}
