// Stand-in for UnityEngine.Debug, LogType and Application (Unity engine). Debug's lines go to the callbacks
// given to Application.RegisterLogCallback and to stderr.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Debug writes each message to stderr, prefixed by its type unless it is a plain Log, then to
    /// a copy of the registered callbacks. Registering keeps only the latest handler, and null
    /// clears them all.
    /// </summary>
    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object message) { Write(LogType.Log, message, Environment.StackTrace); }
        public static void LogWarning(object message) { Write(LogType.Warning, message, Environment.StackTrace); }
        public static void LogError(object message) { Write(LogType.Error, message, Environment.StackTrace); }
        public static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace);
        }

        private static void Write(LogType type, object message, string stackTrace)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.Error.WriteLine(type == LogType.Log ? text : type + ": " + text);
            foreach (var cb in Application.logCallbacks.ToArray()) cb(text, stackTrace, type);
        }
    }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        internal static readonly List<LogCallback> logCallbacks = new List<LogCallback>();

        public static void RegisterLogCallback(LogCallback handler)
        {
            logCallbacks.Clear();
            if (handler != null) logCallbacks.Add(handler);
        }
    }
}
