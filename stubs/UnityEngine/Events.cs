// Stand-in for UnityEngine.Events: events with runtime listeners and the persistent (inspector-
// wired) calls that views list; Instantiate copies the persistent calls, not the runtime ones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>One inspector-wired handler: a public method of a component on the target object.</summary>
    [Serializable]
    internal class PersistentCall
    {
        public Object target;
        public string component;
        public string method;
        public string argument;
        public bool hasArgument;

        public void Invoke(object dynamicArgument)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (!go) return;
            // The receiver is the first live component on the target's object whose type name
            // matches, so with two of one type the first answers; Unity keeps the wired component
            // itself as the target.
            var receiver = go.components.FirstOrDefault(c => c.IsAlive && c.GetType().Name == component);
            if (receiver == null) throw new UnityException("No " + component + " on " + go.name + " for " + method);
            var m = receiver.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .Where(x => x.Name == method && x.GetParameters().Length <= 1)
                .OrderByDescending(x => x.GetParameters().Length == (hasArgument || dynamicArgument != null ? 1 : 0))
                .FirstOrDefault() ?? throw new UnityException(component + " has no public method " + method);
            var parameters = m.GetParameters();
            object[] args = parameters.Length == 0 ? new object[0]
                : new[] { hasArgument ? Convert(argument, parameters[0].ParameterType) : dynamicArgument };
            try { m.Invoke(receiver, args); }
            catch (TargetInvocationException e) { Runtime.Fail(e.InnerException ?? e); }
        }

        static object Convert(string value, Type type)
        {
            if (type.IsEnum) return Enum.Parse(type, value);
            // An object argument is fetched by Resources.Load with the stored text as its path,
            // where Unity keeps a direct reference.
            if (typeof(Object).IsAssignableFrom(type)) return Resources.Load(value, type);
            return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [Serializable]
    public abstract class UnityEventBase
    {
        [SerializeField] internal List<PersistentCall> persistentCalls = new List<PersistentCall>();

        internal void AddPersistent(JsonElement calls, Func<JsonElement, Object> resolve)
        {
            foreach (var c in calls.EnumerateArray())
            {
                var call = new PersistentCall
                {
                    target = resolve(c.GetProperty("target")),
                    component = c.GetProperty("component").GetString(),
                    method = c.GetProperty("method").GetString(),
                };
                if (c.TryGetProperty("argument", out var arg))
                {
                    call.hasArgument = true;
                    call.argument = arg.ValueKind == JsonValueKind.String ? arg.GetString() : arg.GetRawText();
                }
                persistentCalls.Add(call);
            }
        }

        internal void InvokePersistent(object dynamicArgument)
        {
            foreach (var call in persistentCalls.ToList()) call.Invoke(dynamicArgument);
        }

        public abstract void RemoveAllListeners();
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        /// <summary>
        /// This stub has no RemoveListener, unlike Unity, so a listener stays until
        /// RemoveAllListeners.
        /// </summary>
        public void AddListener(UnityAction call) => listeners.Add(call);

        public override void RemoveAllListeners() => listeners.Clear();

        /// <summary>
        /// Invoke is internal here, so game code cannot raise the event itself, whereas Unity's
        /// UnityEvent.Invoke is public.
        /// </summary>
        internal void Invoke()
        {
            InvokePersistent(null);
            foreach (var l in listeners.ToList())
            {
                try { l(); } catch (Exception e) { Runtime.Fail(e); }
            }
        }
    }

    [Serializable]
    public abstract class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => listeners.Add(call);

        public override void RemoveAllListeners() => listeners.Clear();

        internal void Invoke(T0 arg0)
        {
            InvokePersistent(arg0);
            foreach (var l in listeners.ToList())
            {
                try { l(arg0); } catch (Exception e) { Runtime.Fail(e); }
            }
        }
    }
}
