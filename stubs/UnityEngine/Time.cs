// Stand-in for the Unity engine's Time: real seconds since start.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();

        public static float time
        {
            get
            {
                return (float)clock.Elapsed.TotalSeconds;
            }
        }
    }
}
