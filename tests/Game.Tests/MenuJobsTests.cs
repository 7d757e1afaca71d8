/*
 * Runs the main menu's features end to end through the Host's commands: the options toggles,
 * signing in and out, the Default reset, the About and Help pages, the achievement debug key, the
 * friends list, the requests panel and the first-run name setup. Tests whose result must outlive a
 * restart make a folder with Launch.NewSaveFolder and call Launch.AtMenu on it a second time, so
 * the later checks read what the first run saved. Sources collects the AudioSources under
 * SoundService, whose mute flags reflect the sound options. Each test ends by asserting that
 * Runtime.Errors is empty.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The jobs reached from the main menu (and the first-run setup), played from the program's start.</summary>
public class MenuJobsTests
{
    /// <summary>
    /// Gets every AudioSource on SoundService's object and its children; the tests expect all of
    /// them to share one mute state.
    /// </summary>
    static AudioSource[] Sources() => SoundService.Instance.GetComponentsInChildren<AudioSource>();

    [Fact]
    public void TheOptionsTogglesMuteSoundEffectsAndMusicAndTheChoiceOutlivesARestart()
    {
        // A named folder lets the second AtMenu below restart on the same save.
        var folder = Launch.NewSaveFolder();
        var host = Launch.AtMenu(folder);
        host.Execute("click OptionsButton");
        // '[x]' marks a toggle that is on, so sound effects start on in a new save.
        Assert.Contains("SFXToggle: [x] toggle", host.Show());

        host.Execute("click SFXToggle");
        host.Execute("click MusicToggle");

        var user = UserService.Instance.user;
        Assert.False(user.hasSFX);
        Assert.False(user.hasMusic);
        // Turning both toggles off mutes every source at once, with no restart needed.
        Assert.All(Sources(), s => Assert.True(s.mute));
        host.Execute("wait 0.1");

        // Restarting on the same folder brings the sources up muted and both toggles off, which
        // shows the choice was saved.
        host = Launch.AtMenu(folder);
        Assert.All(Sources(), s => Assert.True(s.mute));
        host.Execute("click OptionsButton");
        var options = host.Show();
        Assert.Contains("SFXToggle: [ ] toggle", options);
        Assert.Contains("MusicToggle: [ ] toggle", options);

        // Switching music back on changes only hasMusic; hasSFX stays off.
        host.Execute("click MusicToggle");
        Assert.True(UserService.Instance.user.hasMusic);
        Assert.False(UserService.Instance.user.hasSFX);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheMenusLoginButtonSignsInHidesItselfAndGreetsAndTheOptionsFacebookToggleSignsOut()
    {
        var host = Launch.AtMenu();
        var menu = host.Show();
        Assert.Contains("LoginButton: [button]", menu);
        Assert.DoesNotContain("Greetings", menu);

        host.Execute("click LoginButton");
        // Signing in takes time; 1.5 seconds lets it finish before the checks.
        host.Execute("wait 1.5");

        Assert.True(FacebookService.Instance.IsLoggedIn());
        Assert.Equal("Deniz", Singleton<User>.Instance.userName);
        menu = host.Show();
        // Once signed in, the login button leaves the menu and a greeting with the user name
        // appears.
        Assert.DoesNotContain("LoginButton", menu);
        Assert.Contains("GreetingsText: \"Greetings Deniz!\"", menu);
        // After sign-in, the FacebookPanel's image has a sprite.
        Assert.NotNull(Object.FindObjectOfType<FacebookPanel>().GetComponentInChildren<Image>().sprite);

        host.Execute("click OptionsButton");
        // FacebookToggle in the options signs out: the user name is cleared and the greeting goes.
        // A second press signs back in.
        host.Execute("click FacebookToggle");
        host.Execute("wait 0.2");

        Assert.False(FacebookService.Instance.IsLoggedIn());
        Assert.Null(Singleton<User>.Instance.userName);
        Assert.DoesNotContain("Greetings", host.Show());

        host.Execute("click FacebookToggle");
        host.Execute("wait 0.2");
        Assert.True(FacebookService.Instance.IsLoggedIn());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void DefaultResetsTheRecordAndTheSoundReloadsTheMenuAndALevelThenCostsTheNewRecordEnergy()
    {
        var folder = Launch.NewSaveFolder();
        var host = Launch.AtMenu(folder);
        var users = UserService.Instance;
        // The record is changed and saved directly through UserService, and sound effects are
        // turned off, so the reset has values to undo.
        users.user.totalGold = 120;
        users.user.lastUnlockedLevelNo = 7;
        users.user.name = "Ada";
        users.Save(users.user);
        host.Execute("click OptionsButton");
        host.Execute("click SFXToggle");
        Assert.Contains("GoldText: \"120\"", host.Show());

        // Default reloads the menu: the options panel is gone, gold is back to 500 and every
        // source is unmuted.
        host.Execute("click DefaultButton");
        host.Execute("wait 0.5");

        var menu = host.Show();
        Assert.Contains("GoldText: \"500\"", menu);
        Assert.DoesNotContain("SFXToggle", menu);
        Assert.All(Sources(), s => Assert.False(s.mute));

        // A level played after the reset costs the new record its energy.
        NavigationService.Instance.OpenGameScene();
        // OpenGameScene is called directly, without the map. A level started after the reset takes
        // one energy from the new record's 5, leaving 4.
        host.Execute("wait 1.1");
        Assert.Contains("== GameScene ==", host.Show());
        Assert.Equal(4, UserService.Instance.user.energy);
        Assert.Empty(Runtime.Errors);

        // The restart on the same folder shows the reset was saved: gold 500, level 1 as the last
        // unlocked, both sounds on and all 130 levels present.
        host = Launch.AtMenu(folder);
        var user = UserService.Instance.user;
        Assert.Equal(("", 500, 1, true, true), (user.name, user.totalGold, user.lastUnlockedLevelNo, user.hasSFX, user.hasMusic));
        Assert.Equal(130, user.levels.Count);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheAboutAndHelpPagesOpenFromTheOptionsAndClose()
    {
        var host = Launch.AtMenu();
        host.Execute("click OptionsButton");

        host.Execute("click AboutButton");
        // Pages open over the options panel, so a page's title is the second Title in the dump,
        // Title[1].
        Assert.Contains("Title[1]: \"About\"", host.Show());
        host.Execute("click AboutPanel(Clone)/CloseButton");
        host.Execute("wait 0.1");
        host.Execute("click HelpButton");
        var help = host.Show();
        // There is no Title[2]: About is gone before Help opens, so the two pages do not stack.
        Assert.DoesNotContain("Title[2]", help);
        Assert.Contains("Title[1]: \"Help\"", help);
        host.Execute("click HelpPanel(Clone)/CloseButton");
        host.Execute("click OptionsPanel(Clone)/CloseButton");
        host.Execute("wait 0.1");

        Assert.DoesNotContain("HelpButton", host.Show());
        // After all panels close, the main camera's CameraController is no longer blurred.
        Assert.False(Camera.main.GetComponent<CameraController>().isBlurred);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void KeyGEarnsAnAchievementOnceWithAPopUpAndTheListShowsItUnlockedAlsoAfterARestart()
    {
        var folder = Launch.NewSaveFolder();
        var host = Launch.AtMenu(folder);

        // G is a debug key that earns the coin achievement; its pop-up shows the achievement's
        // name.
        host.Execute("key G");
        Assert.Contains("NameText: \"Coin Collector\"", host.Show());
        // The pop-up is gone after 3.5 seconds.
        host.Execute("wait 3.5");
        Assert.DoesNotContain("Coin Collector", host.Show());
        // A second G shows no pop-up: the achievement is earned once.
        host.Execute("key G");
        Assert.DoesNotContain("Coin Collector", host.Show());

        // Opens the achievements list and checks its two rows: the earned row's background at
        // alpha 0.5 and the other at 1. It is run once before the restart and once after it.
        void ListShowsCoinCollectorEarned()
        {
            host.Execute("click AchievementsButton");
            var list = host.Show();
            Assert.Contains("NameText[0]: \"Coin Collector\"", list);
            Assert.Contains("PointText[1]: \"50\"", list);
            var rows = Object.FindObjectsOfType<AchievementItem>();
            Assert.Equal(2, rows.Length);
            foreach (var row in rows)
            {
                float alpha = row.transform.Find("Background").GetComponent<Image>().color.a;
                Assert.Equal(row.achievement.type == AchievementType.Collect100Coin ? 0.5f : 1f, alpha);
            }
            host.Execute("wait 0.1");
        }
        ListShowsCoinCollectorEarned();

        // After the restart, G still shows no pop-up, and both the list and the save hold the
        // achievement unlocked.
        host = Launch.AtMenu(folder);
        host.Execute("key G");
        Assert.DoesNotContain("Coin Collector", host.Show());
        ListShowsCoinCollectorEarned();
        Assert.True(UserService.Instance.user.achievements.Single(a => a.type == AchievementType.Collect100Coin).isUnlocked);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheMenuListsSampleFriendsWhileSignedOutAndTheFriendsScoresOnceSignedIn()
    {
        var host = Launch.AtMenu();
        var menu = host.Show();
        // While signed out, the menu lists sample friends with their scores.
        Assert.Contains("FriendName[0]: \"Ayla Tekin\"", menu);
        Assert.Contains("FriendScore[4]: \"2114790\"", menu);

        host.Execute("click LoginButton");
        host.Execute("wait 1.5");
        host.Execute("click OptionsButton");
        // Default is pressed after signing in and reloads the menu; the list checked next is the
        // one built after that reload.
        host.Execute("click DefaultButton");
        host.Execute("wait 0.5");

        menu = host.Show();
        Assert.DoesNotContain("Ayla Tekin", menu);
        Assert.Contains("FriendName[0]: \"Burak Sezer\"", menu);
        Assert.Contains("FriendScore[0]: \"4200\"", menu);
        Assert.Contains("FriendName[3]: \"Tuna Erdem\"", menu);
        // Every friend row has a sprite on its image.
        Assert.All(Object.FindObjectsOfType<ScrollListFriendsData>(), row => Assert.NotNull(row.image.sprite));
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheRequestsPanelListsTheSignedInPlayersRequestsSelectAllSwitchesThemAndItCloses()
    {
        var host = Launch.AtMenu();
        // While signed out, Accept is disabled and no request rows are listed.
        Assert.Contains("AcceptButton: [button, disabled]", host.Show());
        Assert.DoesNotContain("RequestHeader", host.Show());
        host.Execute("click LoginButton");
        host.Execute("wait 1.5");
        host.Execute("click OptionsButton");
        host.Execute("click DefaultButton");
        host.Execute("wait 0.5");

        var panel = host.Show();
        Assert.Contains("RequestHeader[0]: \"You got a gift!\"", panel);
        Assert.Contains("RequestHeader[1]: \"I need help my friend!\"", panel);
        Assert.Contains("RequestMessage[2]: \"Your turn to beat my score!\"", panel);
        // The rows are sorted by selectButtonIndex so that their types compare in list order:
        // life, energy, empty.
        var rows = Object.FindObjectsOfType<ScrollListFBRequestData>().OrderBy(r => r.selectButtonIndex).ToArray();
        Assert.Equal(new[] { AppRequestType.life, AppRequestType.energy, AppRequestType.empty }, rows.Select(r => r.requestType));
        Assert.Equal("100003", rows[1].helpRequestId);

        // Ticking one row's toggle enables Accept.
        host.Execute("click Request-1/SelectToggle");
        Assert.Contains("AcceptButton: [button] \"Accept\"", host.Show());
        host.Execute("click SelectAllButton");
        // Counts the dump lines that are a SelectToggle and are on: all three rows after Select
        // All.
        Assert.Equal(3, host.Show().Split('\n').Count(l => l.Contains("SelectToggle") && l.Contains("[x]")));
        // A second Select All clears every toggle and disables Accept again.
        host.Execute("click SelectAllButton");
        panel = host.Show();
        Assert.DoesNotContain("[x]", panel);
        Assert.Contains("AcceptButton: [button, disabled]", panel);

        host.Execute("click RequestsCloseButton");
        Assert.DoesNotContain("RequestHeader", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void SetupSceneSavesTheTypedNameAndOpensTheMenu()
    {
        var folder = Launch.NewSaveFolder();
        // Restarts on a new folder without going to the menu, so the Host can start at SetupScene
        // itself.
        Launch.Restart(folder);
        // TextWriter.Null discards the Host's own output.
        var host = new Host(TextWriter.Null);
        host.Start("SetupScene");
        host.Execute("wait 0.1");
        // The name input starts with preset text, which is replaced before saving.
        Assert.Contains("NameInput: input \"OMG!\"", host.Show());

        // type writes the name into NameInput before Save is clicked.
        host.Execute("type NameInput Ada");
        host.Execute("click SaveButton");
        host.Execute("wait 3");

        var menu = host.Show();
        Assert.Contains("== MenuScene ==", menu);
        Assert.Contains("GoldText: \"500\"", menu);
        host.Execute("wait 0.1");
        // A new AtMenu on the same folder shows that the typed name was saved.
        Launch.AtMenu(folder);
        Assert.Equal("Ada", UserService.Instance.user.name);
        Assert.Empty(Runtime.Errors);
    }
}
