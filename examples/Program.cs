using UnityEngine;

namespace Pressurizer.Examples
{
    /// <summary>
    /// Does the engine's part: creates the start, starts it, and runs a few frames.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var startup = new Startup();
            startup.Start();

            for (int frame = 0; frame < 3; frame++)
            {
                Time.deltaTime = 1f / 60;
                startup.Update();
            }
        }
    }
}
