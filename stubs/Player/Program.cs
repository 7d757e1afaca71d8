// The player's entry point: `dotnet run --project stubs/Player [-- SCENE] [--data DIR] [--log FILE] [--script FILE]`.
using System;
using System.IO;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        string scene = "SplashScene", data = null, log = null, script = null;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--data": data = args[++i]; break;
                case "--log": log = args[++i]; break;
                case "--script": script = args[++i]; break;
                default: scene = args[i]; break;
            }
        }
        if (data != null) Application.SetPersistentDataPath(data);
        if (log != null) Debug.writer = new StreamWriter(log, append: true);
        Console.WriteLine("Save folder: " + Application.persistentDataPath);
        var host = new Host(Console.Out);
        host.Start(scene);
        using var input = script != null ? new StreamReader(script) : Console.In;
        string line;
        while (!host.Quit && (line = input.ReadLine()) != null)
        {
            if (!host.Execute(line)) break;
        }
        PlayerPrefs.Flush();
        Debug.writer?.Flush();
        return 0;
    }
}
