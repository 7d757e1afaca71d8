// Stand-in for UnityEngine.Resources over the Resources/ folder beside the program: a JSON file
// with a "class" is a data asset (a ScriptableObject with its serialized fields); any other JSON
// file is a prefab view (see Views.cs). Art is missing: a Sprite, Texture2D or AudioClip asked for
// by any path is a blank placeholder named after the path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        internal static string Root => Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>Forgets the loaded assets, so a fresh engine reads them again as a new run does.</summary>
        internal static void Unload() => loaded.Clear();

        public static Object Load(string path) => Load(path, typeof(Object));

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        internal static Object Load(string path, Type type)
        {
            path = path.Replace('\\', '/').Trim('/');
            if (!loaded.TryGetValue(path, out var asset))
            {
                var file = Path.Combine(Root, path + ".json");
                if (File.Exists(file)) asset = LoadFile(path, file);
                else if (IsArt(type)) asset = Placeholder(type, path);
                else return null;
                loaded[path] = asset;
            }
            if (type.IsInstanceOfType(asset)) return asset;
            if (asset is GameObject go && typeof(Component).IsAssignableFrom(type)) return go.Components(type).FirstOrDefault();
            // Unity gives null when the loaded asset is not of the type asked for; here an art
            // type still gets a blank placeholder, even when a data file sits at that path.
            return IsArt(type) ? Placeholder(type, path) : null;
        }

        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var dir = Path.Combine(Root, path.Replace('\\', '/').Trim('/'));
            if (!Directory.Exists(dir)) return new Object[0];
            var found = Directory.GetFiles(dir, "*.json", SearchOption.AllDirectories)
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => Load(Path.GetRelativePath(Root, f).Replace('\\', '/')[..^5], typeof(Object)))
                .Where(systemTypeInstance.IsInstanceOfType)
                .ToArray();
            var result = (Object[])Array.CreateInstance(systemTypeInstance, found.Length);
            Array.Copy(found, result, found.Length);
            return result;
        }

        static bool IsArt(Type type) => type == typeof(Sprite) || type == typeof(Texture2D) || type == typeof(Texture) || type == typeof(AudioClip);

        static Object Placeholder(Type type, string path)
        {
            var key = type.Name + ":" + path;
            if (!loaded.TryGetValue(key, out var art))
            {
                art = type == typeof(Texture) ? new Texture2D(1, 1) : (Object)Activator.CreateInstance(type, true);
                art.name = path;
                loaded[key] = art;
            }
            return art;
        }

        static Object LoadFile(string path, string file)
        {
            using var doc = JsonDocument.Parse(File.ReadAllText(file));
            var root = doc.RootElement;
            if (!root.TryGetProperty("class", out var cls)) return Views.LoadPrefab(path, root);
            var type = Views.FindType(cls.GetString());
            var asset = (Object)Activator.CreateInstance(type, true);
            asset.name = Path.GetFileName(path);
            loaded[path] = asset;
            Views.Apply(asset, root, null);
            return asset;
        }
    }

    public sealed class Sprite : Object
    {
        /// <summary>
        /// Rect and pivot are ignored, and the sprite carries only the texture's name, where Unity
        /// builds a sprite over that part of the texture.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { name = texture ? texture.name : "" };
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public sealed class AudioClip : Object { }
}
