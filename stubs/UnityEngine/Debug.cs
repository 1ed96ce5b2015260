// Stand-in for Unity's Debug: log lines go to standard error with a prefix.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Write("[log] ", message);
        }

        public static void LogWarning(object message)
        {
            Write("[warning] ", message);
        }

        public static void LogError(object message)
        {
            Write("[error] ", message);
        }

        public static void LogException(Exception exception)
        {
            Write("[exception] ", exception);
        }

        private static void Write(string prefix, object message)
        {
            Console.Error.WriteLine(prefix + message);
        }
    }
}
