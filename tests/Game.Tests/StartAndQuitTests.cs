/*
 * Starts the program on a save folder, drives it with text commands through the host and checks
 * the screen it prints back. The first test saves new gold through the user service and restarts
 * on the same folder to check that the gold is kept.
 */
using UnityEngine;
using Xunit;

/// <summary>The program's start and its end, driven through the player as a person plays.</summary>
public class StartAndQuitTests
{
    [Fact]
    public void TheSplashLeadsToTheMenuWithTheNewPlayersGoldAndEnergyAndASecondStartKeepsTheRecord()
    {
        // Both launches use this folder, so the second start reads what the first saved.
        var folder = Launch.NewSaveFolder();
        var host = Launch.Play(folder);
        var splash = host.Show();
        Assert.Contains("== SplashScene ==", splash);
        Assert.Contains("LoadingText: \"loading..\"", splash);
        Assert.Contains("Slider: slider", splash);

        // Three seconds carry the splash over to the menu, and the restart needs the same wait.
        host.Execute("wait 3");

        var menu = host.Show();
        Assert.Contains("== MenuScene ==", menu);
        Assert.Contains("PlayButton: [button]", menu);
        Assert.Contains("OptionsButton: [button]", menu);
        Assert.Contains("ShopButton: [button]", menu);
        Assert.Contains("GoldText: \"500\"", menu);
        Assert.Contains("EnergyText: \"5\"", menu);
        Assert.Contains("EnergyMaxText: \"5\"", menu);
        var users = UserService.Instance;
        users.user.totalGold = 120;
        users.Save(users.user);
        host.Execute("wait 0.1");
        Assert.Empty(Runtime.Errors);

        host = Launch.Play(folder);
        host.Execute("wait 3");

        Assert.Contains("GoldText: \"120\"", host.Show());
    }

    [Fact]
    public void TheExitPanelOpensFromTheButtonOrEscapeNoHidesItUntilAskedAgainAndYesEndsTheProgram()
    {
        var host = Launch.AtMenu();

        host.Execute("click ExitButton");
        Assert.Contains("YesButton: [button]", host.Show());
        Assert.True(host.Execute("click NoButton"));
        Assert.DoesNotContain("YesButton", host.Show());

        host.Execute("key Escape");
        Assert.Contains("YesButton: [button]", host.Show());
        // Execute returns false once a click ends the program, which the Quit flag then confirms.
        Assert.False(host.Execute("click YesButton"));
        Assert.True(host.Quit);
        Assert.Empty(Runtime.Errors);
    }
}
