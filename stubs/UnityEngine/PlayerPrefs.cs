// Stand-in for UnityEngine.PlayerPrefs: string values kept in PlayerPrefs.json under
// Application.persistentDataPath, written at the end of each frame that changed them.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static bool dirty;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                return values;
            }
        }

        public static string GetString(string key) => Values.TryGetValue(key, out var v) ? v : "";

        public static void SetString(string key, string value)
        {
            Values[key] = value;
            dirty = true;
        }

        public static void DeleteAll()
        {
            Values.Clear();
            dirty = true;
        }

        /// <summary>
        /// Unity has no such call and writes to disk on quitting or on PlayerPrefs.Save; here the
        /// frame loop calls this, and it writes only after a change.
        /// </summary>
        internal static void Flush()
        {
            if (!dirty) return;
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            dirty = false;
        }

        internal static void Reload()
        {
            if (values != null) Flush();
            values = null;
            dirty = false;
        }
    }
}
