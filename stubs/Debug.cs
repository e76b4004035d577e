// Stand-in for Unity's UnityEngine.Debug: Unity can't run here, so LogError writes to standard
// error.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
