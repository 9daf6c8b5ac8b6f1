// Stand-in for the UnityEngine assembly, which can't be had outside the Unity engine.
// It holds only what the project's code calls: the platform the host runs on, set by the host
// (here the caller), and Debug's logging to standard output and standard error.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WindowsEditor,
        OSXEditor,
        Android,
        IPhonePlayer,
        LinuxPlayer
    }

    public static class Application
    {
        private static RuntimePlatform _platform = RuntimePlatform.LinuxPlayer;

        public static RuntimePlatform platform
        {
            get { return _platform; }
            set { _platform = value; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
