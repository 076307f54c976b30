// Stand-in for the Unity engine, which is not rebuilt: only what this code uses of it. The engine's
// part (creating a MonoBehaviour, calling Start, then Update each frame with Time.deltaTime set) is
// left to whoever runs the code.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void Log(Object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Seconds since the last frame, set by the engine before each Update.
        /// </summary>
        public static Single deltaTime;
    }
}
