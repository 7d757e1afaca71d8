// Stand-in for UnityEngine.Application: the save folder comes from a setting (the
// PERSISTENT_DATA_PATH environment variable, or the host's choice); Quit asks the host to stop;
// OpenURL logs the address. There is no network: the reachability answers NotReachable, and a
// WWW request fails at once unless it reads a file:// path that exists.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        static string dataPath;

        public static string persistentDataPath
        {
            get
            {
                if (dataPath == null)
                {
                    dataPath = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                    if (string.IsNullOrEmpty(dataPath))
                        dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GameSave");
                }
                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
        }

        internal static void SetPersistentDataPath(string path)
        {
            dataPath = path;
            PlayerPrefs.Reload();
        }

        internal static bool quitRequested;

        public static void Quit() => quitRequested = true;

        public static bool runInBackground { get; set; }

        public static NetworkReachability internetReachability => NetworkReachability.NotReachable;

        public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    /// <summary>A request that is done at once: error is null only for a file:// path that exists.</summary>
    public class WWW : CustomYieldInstruction
    {
        public WWW(string url)
        {
            bool found = Uri.TryCreate(url, UriKind.Absolute, out var uri) && uri.IsFile && File.Exists(uri.LocalPath);
            error = found ? null : "no network in the stand-in";
        }

        public string error { get; }

        public override bool keepWaiting => false;
    }
}
