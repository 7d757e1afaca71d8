using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game's code as the program does, on a fresh engine and a save folder of the test's own.
/// </summary>
static class Launch
{
    public static string NewSaveFolder()
    {
        var dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>A fresh engine over the given save folder (a restart keeps the folder).</summary>
    public static void Restart(string saveFolder)
    {
        Runtime.Reset();
        Application.SetPersistentDataPath(saveFolder);
    }

    /// <summary>The program's start through the player, as a person plays: the splash screen on a fresh engine.</summary>
    public static Host Play(string saveFolder)
    {
        Restart(saveFolder);
        var host = new Host(TextWriter.Null);
        host.Start("SplashScene");
        return host;
    }

    /// <summary>
    /// From the splash to the menu through the player (a new save folder unless one is given);
    /// <paramref name="player"/> then edits the record there, which is saved.
    /// </summary>
    public static Host AtMenu(string folder = null, Action<UserData> player = null)
    {
        var host = Play(folder ?? NewSaveFolder());
        host.Execute("wait 3");
        if (player != null)
        {
            var users = UserService.Instance;
            player(users.user);
            users.Save(users.user);
        }
        return host;
    }

    /// <summary>What the splash screen starts at launch, then the first frame.</summary>
    public static void Startup()
    {
        var startup = Singleton<StartupService>.Instance;
        Runtime.Step();
        Assert.Empty(Runtime.Errors);
    }
}
