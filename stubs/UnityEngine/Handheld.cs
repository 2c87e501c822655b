// Stand-in for the device's vibration motor: each call writes a line to the console.
using System;

namespace UnityEngine
{
    public static class Handheld
    {
        public static void Vibrate()
        {
            Console.WriteLine("Handheld: vibrate");
        }
    }
}
