// Stand-in for UnityEngine.SceneManagement: a scene is a JSON view in Scenes/ beside the program
// (see Views.cs). Loading one destroys the objects of the old scene, except those kept with
// DontDestroyOnLoad; LoadSceneAsync reports progress over a few frames before it switches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public struct Scene
    {
        internal Scene(string name) { this.name = name; }

        public string name { get; }
    }

    public static class SceneManager
    {
        static string activeScene = "";
        static readonly List<(string scene, AsyncOperation op)> loading = new List<(string, AsyncOperation)>();

        static SceneManager()
        {
            Runtime.AfterFrame += Progress;
        }

        internal static string Root => Path.Combine(AppContext.BaseDirectory, "Scenes");

        public static Scene GetActiveScene() => new Scene(activeScene);

        public static Scene GetSceneAt(int index)
        {
            if (index != 0) throw new ArgumentException("Index out of range: " + index);
            return new Scene(activeScene);
        }

        public static void LoadScene(string sceneName)
        {
            // Outside a frame this loads at once, and a scene with no file throws; Unity loads on
            // the next frame and logs an error instead.
            if (!Runtime.InFrame) Load(sceneName);
            else LoadSceneAsync(sceneName);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);

        /// <summary>
        /// The mode is ignored: an Additive load still replaces the old scene, which Unity would
        /// keep loaded.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            if (!File.Exists(Path.Combine(Root, sceneName + ".json")))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings.");
                return null;
            }
            var op = new AsyncOperation();
            loading.Add((sceneName, op));
            return op;
        }

        static void Progress()
        {
            foreach (var (scene, op) in loading.ToArray())
            {
                if (op.progressValue < 0.9f)
                {
                    op.progressValue = Math.Min(0.9f, op.progressValue + 0.3f);
                    continue;
                }
                loading.Remove((scene, op));
                Load(scene);
                op.progressValue = 1f;
                op.done = true;
            }
        }

        static void Load(string sceneName)
        {
            var file = Path.Combine(Root, sceneName + ".json");
            if (!File.Exists(file)) throw new ArgumentException("Scene '" + sceneName + "' couldn't be loaded.");
            Runtime.DestroySceneObjects();
            activeScene = sceneName;
            using var doc = JsonDocument.Parse(File.ReadAllText(file));
            Views.LoadScene(doc.RootElement);
        }
    }
}
