// The stand-in's copy of Unity's serialization rules, shared by JsonUtility, Instantiate and the
// Resources/scene loaders: public and [SerializeField] fields (not properties), nested
// [Serializable] classes, lists and arrays, enums as numbers, Unity structs by their fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    internal static class Serialization
    {
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        public static FieldInfo[] Fields(Type type)
        {
            if (fieldCache.TryGetValue(type, out var cached)) return cached;
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                chain.Insert(0, t);
            var fields = chain.SelectMany(t => t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Where(f => !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && IsSerializable(f.FieldType))
                .ToArray();
            return fieldCache[type] = fields;
        }

        public static bool IsSerializable(Type t)
        {
            if (t.IsPrimitive || t == typeof(string) || t.IsEnum || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsElement(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsElement(t.GetGenericArguments()[0]);
            return IsPlain(t);
        }

        static bool IsElement(Type t) => IsSerializable(t) && !t.IsArray && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>));

        static bool IsPlain(Type t) =>
            !t.IsAbstract && !t.IsInterface && !t.IsGenericTypeDefinition && t != typeof(object) && !typeof(Delegate).IsAssignableFrom(t)
            && (t.IsDefined(typeof(SerializableAttribute), false) || (t.IsValueType && t.Assembly == typeof(Object).Assembly));

        static Type ElementType(Type t) => t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];

        public static object New(Type t) => t.IsValueType ? Activator.CreateInstance(t) : Activator.CreateInstance(t, true);

        // ---- Copy (Instantiate) -------------------------------------------------------------
        public static void CopyFields(object source, object target, Dictionary<Object, Object> map)
        {
            foreach (var f in Fields(source.GetType()))
                f.SetValue(target, CopyValue(f.GetValue(source), f.FieldType, map));
        }

        static object CopyValue(object value, Type type, Dictionary<Object, Object> map)
        {
            // A null class field stays null in the copy, whereas Unity's Instantiate gives the
            // clone a default instance, as Unity also does when writing.
            if (value == null) return null;
            if (value is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
            if (type.IsPrimitive || type.IsEnum || value is string) return value;
            if (type.IsArray)
            {
                var src = (Array)value;
                var arr = Array.CreateInstance(type.GetElementType(), src.Length);
                for (int i = 0; i < src.Length; i++) arr.SetValue(CopyValue(src.GetValue(i), type.GetElementType(), map), i);
                return arr;
            }
            if (value is IList list)
            {
                var copy = (IList)Activator.CreateInstance(type);
                foreach (var item in list) copy.Add(CopyValue(item, ElementType(type), map));
                return copy;
            }
            var target = New(type);
            foreach (var f in Fields(type)) f.SetValue(target, CopyValue(f.GetValue(value), f.FieldType, map));
            return target;
        }

        // ---- JSON out ----------------------------------------------------------------------
        public static void Write(Utf8JsonWriter w, object obj)
        {
            w.WriteStartObject();
            // Fields come from the object's runtime type, so a derived instance in a base-typed
            // field writes its derived fields too; Unity without SerializeReference writes only
            // the declared type's fields.
            foreach (var f in Fields(obj.GetType()))
            {
                w.WritePropertyName(f.Name);
                WriteValue(w, f.GetValue(obj), f.FieldType);
            }
            w.WriteEndObject();
        }

        /// <summary>
        /// There is no depth limit: a serializable class with a field of its own type is written
        /// through New without end, where Unity stops at depth ten with a warning.
        /// </summary>
        static void WriteValue(Utf8JsonWriter w, object value, Type type)
        {
            if (type == typeof(string)) { w.WriteStringValue((string)value ?? ""); return; }
            if (type == typeof(bool)) { w.WriteBooleanValue((bool)value); return; }
            if (type.IsEnum) { w.WriteNumberValue(Convert.ToInt64(value)); return; }
            if (type == typeof(float)) { w.WriteNumberValue((float)value); return; }
            if (type == typeof(double)) { w.WriteNumberValue((double)value); return; }
            if (type.IsPrimitive) { w.WriteNumberValue(Convert.ToInt64(value)); return; }
            if (typeof(Object).IsAssignableFrom(type))
            {
                w.WriteStartObject();
                w.WriteNumber("instanceID", value is Object o && o ? o.instanceId : 0);
                w.WriteEndObject();
                return;
            }
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                w.WriteStartArray();
                if (value != null) foreach (var item in (IEnumerable)value) WriteValue(w, item, ElementType(type));
                w.WriteEndArray();
                return;
            }
            // Unity writes a null serializable class as a default instance.
            Write(w, value ?? New(type));
        }

        // ---- JSON in -----------------------------------------------------------------------
        /// <summary>Reads fields present in the JSON into target; Object references go to the resolver.</summary>
        public static void Populate(object target, JsonElement json, Func<Type, JsonElement, Object> resolveObject)
        {
            foreach (var f in Fields(target.GetType()))
                if (json.TryGetProperty(f.Name, out var v))
                    f.SetValue(target, ReadValue(v, f.FieldType, resolveObject, f.GetValue(target)));
        }

        public static object ReadValue(JsonElement v, Type type, Func<Type, JsonElement, Object> resolveObject, object current = null)
        {
            if (type == typeof(string)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.ToString();
            if (type == typeof(bool)) return v.ValueKind == JsonValueKind.True || (v.ValueKind == JsonValueKind.Number && v.GetDouble() != 0);
            if (type.IsEnum)
                return v.ValueKind == JsonValueKind.String && resolveObject != null
                    ? Enum.Parse(type, v.GetString())
                    : Enum.ToObject(type, v.ValueKind == JsonValueKind.Number ? v.GetInt64() : 0);
            if (type.IsPrimitive) return v.ValueKind == JsonValueKind.Number ? Convert.ChangeType(v.GetDouble(), type) : Activator.CreateInstance(type);
            if (typeof(Object).IsAssignableFrom(type)) return resolveObject?.Invoke(type, v);
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                var items = v.ValueKind == JsonValueKind.Array
                    ? v.EnumerateArray().Select(e => ReadValue(e, ElementType(type), resolveObject)).ToList()
                    : new List<object>();
                if (type.IsArray)
                {
                    var arr = Array.CreateInstance(type.GetElementType(), items.Count);
                    for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
                    return arr;
                }
                var list = (IList)Activator.CreateInstance(type);
                foreach (var item in items) list.Add(item);
                return list;
            }
            var obj = current ?? New(type);
            if (v.ValueKind == JsonValueKind.Object) Populate(obj, v, resolveObject);
            return obj;
        }
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj)
        {
            if (obj == null) return "";
            using var stream = new System.IO.MemoryStream();
            using (var w = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                Serialization.Write(w, obj);
            return System.Text.Encoding.UTF8.GetString(stream.ToArray());
        }

        public static T FromJson<T>(string json)
        {
            if (string.IsNullOrEmpty(json)) return default;
            using var doc = JsonDocument.Parse(json);
            // For a UnityEngine.Object type this gives null, since no resolver is passed, whereas
            // Unity's FromJson throws an ArgumentException for such types.
            return (T)Serialization.ReadValue(doc.RootElement, typeof(T), null);
        }
    }
}
