// Builds GameObjects from the JSON views that stand in for Unity's scenes (Scenes/*.json) and
// prefabs (Resources/Prefabs/*.json). The format is documented in the README. A field or property
// of an engine-object type names either an object of the same view by its path ("/Root/Child") or
// a Resources path; Buttons, Toggles and Sliders list their inspector-wired handlers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine.Events;

namespace UnityEngine
{
    internal static class Views
    {
        static Dictionary<string, Type> types;

        public static Type FindType(string name)
        {
            if (types == null || !types.ContainsKey(name))
            {
                LoadProgramAssemblies();
                types = new Dictionary<string, Type>();
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] all;
                    try { all = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in all.Where(t => typeof(Object).IsAssignableFrom(t) && !t.IsGenericTypeDefinition))
                        if (!types.ContainsKey(t.Name) || t.Namespace == null) types[t.Name] = t;
                }
            }
            return types.TryGetValue(name, out var type) ? type : throw new UnityException("Unknown class in a view or asset: " + name);
        }

        /// <summary>The scripts' assemblies beside the program, which may not be loaded before a first scene.</summary>
        static void LoadProgramAssemblies()
        {
            var loadedNames = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
            foreach (var file in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                try
                {
                    var assemblyName = AssemblyName.GetAssemblyName(file);
                    if (loadedNames.Add(assemblyName.Name)) Assembly.Load(assemblyName);
                }
                catch (BadImageFormatException) { }
            }
        }

        /// <summary>A prefab: built outside any scene (no messages), then copied by Instantiate.</summary>
        public static GameObject LoadPrefab(string path, JsonElement json)
        {
            var pending = new List<(Object, JsonElement)>();
            var root = Build(json, null, pending);
            Bind(new[] { root }, pending);
            return root;
        }

        /// <summary>A scene: its root objects, built, bound and then registered (Awake, OnEnable).</summary>
        public static List<GameObject> LoadScene(JsonElement json)
        {
            var pending = new List<(Object, JsonElement)>();
            var roots = json.GetProperty("objects").EnumerateArray().Select(o => Build(o, null, pending)).ToList();
            Bind(roots, pending);
            foreach (var root in roots) RegisterTree(root);
            foreach (var root in roots)
                if (root.activeInHierarchy) Runtime.Activate(root);
            return roots;
        }

        static void RegisterTree(GameObject go)
        {
            go.registered = true;
            Runtime.Adopt(go);
            foreach (var child in go.transform.children) RegisterTree(child.gameObject);
        }

        static GameObject Build(JsonElement json, Transform parent, List<(Object, JsonElement)> pending)
        {
            bool rect = json.TryGetProperty("rect", out var r) && r.GetBoolean();
            var go = new GameObject(json.TryGetProperty("name", out var n) ? n.GetString() : "GameObject",
                rect ? typeof(RectTransform) : typeof(Transform), false);
            if (json.TryGetProperty("tag", out var tag)) go.tag = tag.GetString();
            if (json.TryGetProperty("layer", out var layer)) go.layer = layer.GetInt32();
            if (json.TryGetProperty("active", out var active)) go.SetActiveQuietly(active.GetBoolean());
            var t = go.transform;
            if (parent != null) t.SetParent(parent, false);
            if (json.TryGetProperty("position", out var p)) t.localPosition = ReadVector(p);
            if (json.TryGetProperty("scale", out var s)) t.localScale = ReadVector(s);
            if (json.TryGetProperty("rotation", out var rot)) t.localEulerAngles = ReadVector(rot);
            if (json.TryGetProperty("components", out var comps))
                foreach (var c in comps.EnumerateArray())
                {
                    var type = FindType(c.GetProperty("type").GetString());
                    var component = (Component)Activator.CreateInstance(type, true);
                    component.Attach(go);
                    go.components.Add(component);
                    pending.Add((component, c));
                }
            if (json.TryGetProperty("children", out var children))
                foreach (var child in children.EnumerateArray()) Build(child, t, pending);
            return go;
        }

        static Vector3 ReadVector(JsonElement v)
        {
            var a = v.EnumerateArray().Select(e => e.GetSingle()).ToArray();
            return new Vector3(a[0], a.Length > 1 ? a[1] : 0, a.Length > 2 ? a[2] : 0);
        }

        static void Bind(IList<GameObject> roots, List<(Object target, JsonElement json)> pending)
        {
            foreach (var (target, json) in pending) Apply(target, json, roots);
        }

        /// <summary>Sets the fields and properties the JSON names on a component or asset.</summary>
        public static void Apply(Object target, JsonElement json, IList<GameObject> roots)
        {
            Func<Type, JsonElement, Object> resolve = (type, v) => Resolve(type, v, roots);
            var fields = Serialization.Fields(target.GetType());
            foreach (var prop in json.EnumerateObject())
            {
                // "type" names a view component's class; on a data asset it is a field like any other.
                if (prop.Name == "class" || (prop.Name == "type" && target is Component)) continue;
                var field = fields.FirstOrDefault(f => f.Name == prop.Name);
                if (field != null && typeof(UnityEventBase).IsAssignableFrom(field.FieldType))
                {
                    ((UnityEventBase)field.GetValue(target)).AddPersistent(prop.Value, o => Resolve(typeof(Object), o, roots));
                    continue;
                }
                if (field != null)
                {
                    field.SetValue(target, Serialization.ReadValue(prop.Value, field.FieldType, resolve, field.GetValue(target)));
                    continue;
                }
                var property = target.GetType().GetProperty(prop.Name, BindingFlags.Instance | BindingFlags.Public);
                if (property == null) throw new UnityException(target.GetType().Name + " has no field or property " + prop.Name);
                if (typeof(UnityEventBase).IsAssignableFrom(property.PropertyType))
                    ((UnityEventBase)property.GetValue(target)).AddPersistent(prop.Value, o => Resolve(typeof(Object), o, roots));
                else
                    property.SetValue(target, Serialization.ReadValue(prop.Value, property.PropertyType, resolve));
            }
        }

        static Object Resolve(Type type, JsonElement v, IList<GameObject> roots)
        {
            if (v.ValueKind != JsonValueKind.String) return null;
            var path = v.GetString();
            if (!path.StartsWith("/")) return Resources.Load(path, type);
            var parts = path.Trim('/').Split('/');
            var root = roots?.FirstOrDefault(g => g.name == parts[0]);
            var t = root == null ? null : parts.Length == 1 ? root.transform : root.transform.Find(string.Join("/", parts.Skip(1)));
            if (t == null) throw new UnityException("No object at " + path + " in the view");
            if (type == typeof(GameObject) || type == typeof(Object)) return t.gameObject;
            return t.gameObject.Components(type).FirstOrDefault()
                ?? throw new UnityException("No " + type.Name + " on " + path + " in the view");
        }
    }
}
