// Stand-in for UnityEngine.Debug: the log goes to a writer the host chooses (standard error by
// default, a file in the player) and is kept in memory for the tests.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Debug
    {
        internal static TextWriter writer = Console.Error;
        internal static readonly List<string> lines = new List<string>();

        static void Write(string level, object message)
        {
            // The level is only a text prefix on the line, where Unity records a log type and
            // stack trace.
            var line = level + (message?.ToString() ?? "Null");
            lock (lines) lines.Add(line);
            writer?.WriteLine(line);
            writer?.Flush();
        }

        public static void Log(object message) => Write("", message);
        public static void LogWarning(object message) => Write("Warning: ", message);
        public static void LogError(object message) => Write("Error: ", message);
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    public abstract class PropertyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : PropertyAttribute
    {
        public TooltipAttribute(string tooltip) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored here; Unity adds the required component when this one is added.
        /// </summary>
        public RequireComponent(Type requiredComponent) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }
}
