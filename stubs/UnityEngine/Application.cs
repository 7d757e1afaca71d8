// Stand-in for UnityEngine.Application: the save folder comes from a setting (the
// PERSISTENT_DATA_PATH environment variable, or the host's choice); Quit asks the host to stop.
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
    }
}
