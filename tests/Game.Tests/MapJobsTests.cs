/*
 * Drives the level map end to end through a Host that takes text commands (click, wait, tap,
 * swipe, key) and returns a text dump of the scene from Show, which the tests search for expected
 * lines. Most tests enter through AtMap, which starts at the menu with an optional edit to the
 * player's UserData, presses Play and waits for the map. PastTheTutorial and Unlock are such
 * edits, and tests combine them inside one lambda when they need both. Item and ItemName find a
 * level's node by level id: Item returns the MapItem component, and ItemName returns the name that
 * the dump and the click command use. SavedUser reads the save back from PlayerPrefs, so a test
 * can check what was written as well as the live UserService state.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The level map's jobs, driven through the player from the program's start: the way to the map and
/// back, the map's locks and stars, the level preview, starting a level, choosing a commander (on the
/// map and in the profile), the map tutorial and the map's debug keys.
/// </summary>
public class MapJobsTests
{
    /// <summary>The menu's Play, then the map once it has loaded.</summary>
    static Host AtMap(Action<UserData> player = null)
    {
        // The player edit goes to Launch.AtMenu, so whatever a test changes in the UserData is
        // already in place when Play is pressed and the map is built.
        var host = Launch.AtMenu(player: player);
        host.Execute("click PlayButton");
        // One second is enough for the loading panel between the scenes to go; the first test sees
        // the LoadingBar before this wait and no longer after it.
        host.Execute("wait 1");
        // This fails right here if the scene did not switch, so a later failure in a test points
        // at the map's own behaviour rather than at the way in.
        Assert.Contains("== MapScene ==", host.Show());
        return host;
    }

    /// <summary>A player who has played the first levels: the map tutorial is behind them.</summary>
    static void PastTheTutorial(UserData user)
    {
        // Tests that are not about the tutorial use this edit, so the map opens without the
        // welcome bubble and with its buttons enabled, unlike the new save in the tutorial test.
        user.isMapSceneDone = true;
        user.lastPlayedTutorialLevelNo = 5;
    }

    /// <summary>
    /// Opens levels 1 to upTo. Example: Unlock(user, 3) makes levels 1, 2 and 3 interactable and
    /// leaves level 4 and every later level on the locked sprite.
    /// </summary>
    static void Unlock(UserData user, int upTo)
    {
        foreach (var level in user.levels.Where(l => l.levelID <= upTo)) level.isUnlocked = true;
        // The lock test expects the node of this number to show the LevelNext sprite, so this
        // field is kept equal to upTo.
        user.lastUnlockedLevelNo = upTo;
    }

    /// <summary>
    /// Single throws when no node, or more than one node, carries the id, so every call also
    /// asserts that the level appears exactly once on the map.
    /// </summary>
    static MapItem Item(int levelId) => UnityEngine.Object.FindObjectsOfType<MapItem>().Single(m => m.level.id == levelId);

    /// <summary>The player's name for a level's node: the nodes are laid out page row by page row, not by id.</summary>
    static string ItemName(int levelId) =>
        "MapItem(Clone)[" + Array.FindIndex(UnityEngine.Object.FindObjectsOfType<MapItem>(), m => m.level.id == levelId) + "]";

    /// <summary>
    /// Parses the JSON stored under the UserData.json key, so assertions see what was persisted and
    /// not only the in-memory user.
    /// </summary>
    static UserData SavedUser() => JsonUtility.FromJson<UserData>(PlayerPrefs.GetString("UserData.json"));

    [Fact]
    public void ThePlayButtonOfTheMenuShowsTheLoadingPanelAndThenTheMapWithAllLevelsAndTheTopBar()
    {
        // This test uses a new save with no player edit, so the gold and energy checked below are
        // a new record's values.
        var host = Launch.AtMenu();

        host.Execute("click PlayButton");
        // Right after the click, before any wait, the loading panel and its slider are showing.
        Assert.Contains("LoadingBar: slider", host.Show());
        host.Execute("wait 1");

        var map = host.Show();
        Assert.Contains("== MapScene ==", map);
        Assert.Equal(SceneType.MapScene, NavigationService.Instance.sceneType);
        // The prefix ': [button' matches both '[button]' and '[button, disabled]', so this checks
        // only that each top-bar button is present, not that it is enabled.
        foreach (var button in new[] { "ArmyButton", "PowerUpButton", "CommanderButton", "ShopButton", "OptionsButton", "MenuButton" })
            Assert.Contains(button + ": [button", map);
        Assert.Contains("GoldText: \"500\"", map);
        // The play test later sees this energy of 5 drop to 4 when a level starts.
        Assert.Contains("EnergyText: \"5\"", map);
        // Distinct ids are counted instead of nodes, so the test needs 130 different levels laid
        // out, not merely 130 MapItems.
        Assert.Equal(130, UnityEngine.Object.FindObjectsOfType<MapItem>().Select(m => m.level.id).Distinct().Count());
        // Once the map is shown, the loading panel must be gone from the dump.
        Assert.DoesNotContain("LoadingBar", map);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheMapsMenuButtonLeadsBackToTheMenu()
    {
        var host = AtMap(PastTheTutorial);

        host.Execute("click MenuButton");
        host.Execute("wait 1");

        var menu = host.Show();
        Assert.Contains("== MenuScene ==", menu);
        Assert.Contains("PlayButton: [button] \"PLAY\"", menu);
        // The test checks NavigationService's own record of the scene as well as the dump, so the
        // two must agree.
        Assert.Equal(SceneType.MenuScene, NavigationService.Instance.sceneType);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheMapsTestButtonOpensTheSampleSceneWhoseCameraSwitchTargetDraggableAndMenuWork()
    {
        var host = AtMap(PastTheTutorial);

        // The test button leads to AnimationTestScene, whose camera label starts at Camera1.
        host.Execute("click TestButton");
        host.Execute("wait 1");
        Assert.Contains("CameraLabel: \"Camera1\"", host.Show());

        host.Execute("click NextCameraButton");
        // tap takes world x and y, and the Target is expected at exactly the tapped point (1, 3).
        host.Execute("tap 1 3");
        // swipe takes start x, start y, end x and end y, and the Draggable is expected at the
        // swipe's end, (1, -1).
        host.Execute("swipe 0 -2 1 -1");

        var scene = host.Show();
        Assert.Contains("== AnimationTestScene ==", scene);
        Assert.Contains("CameraLabel: \"Camera2\"", scene);
        // Camera.main must be the second camera itself, not just a label that reads Camera2.
        Assert.Equal("Camera2", Camera.main.name);
        Assert.Contains("Target: at (1, 3)", scene);
        Assert.Contains("Draggable: at (1, -1)", scene);

        host.Execute("click MapSceneButton");
        host.Execute("wait 1");
        // The map is recognised by its TestButton after returning through MapSceneButton.
        Assert.Contains("TestButton: [button]", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheMapLocksLevelsAfterTheLastUnlockedOneMarksItAsNextShowsTheStarsOfPlayedOnesAndOpensOnTheLastPlayedPage()
    {
        var host = AtMap(user =>
        {
            PastTheTutorial(user);
            Unlock(user, 3);
            user.levels[0].starCount = 3;
            user.levels[1].starCount = 1;
            // lastLevelNo decides the page the map opens on; the DragSnapper check at the end
            // depends on it.
            user.lastLevelNo = 24;
        });
        host.Execute("wait 1");

        // Renders a node's three star toggles as one string: '-' for a hidden toggle, '*' for one
        // that is on and 'o' for one that is shown but off. Example: level 2 with starCount 1
        // gives '*oo', and level 3, with no stars set, gives '---'.
        string Stars(MapItem item) => string.Concat(new[] { item.startToggle1, item.startToggle2, item.startToggle3 }
            .Select(t => !t.gameObject.activeSelf ? "-" : t.isOn ? "*" : "o"));
        Assert.Equal("***", Stars(Item(1)));
        Assert.Equal("*oo", Stars(Item(2)));
        Assert.Equal("---", Stars(Item(3)));
        // Level 3 is the last unlocked level, so its node uses the LevelNext sprite instead of a
        // played or locked one.
        Assert.Equal("Images/LevelNext", Item(3).GetComponent<Image>().sprite.name);
        // Levels after the last unlocked one, up to level 130, use the locked sprite, and the next
        // check expects their buttons to be non-interactable.
        Assert.Equal("Images/LevelLocked", Item(4).GetComponent<Image>().sprite.name);
        Assert.Equal("Images/LevelLocked", Item(130).GetComponent<Image>().sprite.name);
        Assert.True(Item(1).button.interactable && Item(2).button.interactable && Item(3).button.interactable);
        Assert.False(Item(4).button.interactable || Item(130).button.interactable);
        var map = host.Show();
        // The dump writes a non-interactable button as '[button, disabled]' and an interactable
        // one as '[button]'.
        Assert.Contains(ItemName(4) + ": [button, disabled]", map);
        Assert.Contains(ItemName(1) + ": [button]", map);

        // Twelve levels to a page: level 24, the last of the second page, is on it.
        var snapper = UnityEngine.Object.FindObjectOfType<DragSnapper>();
        // Pages are counted from zero, so the second page is 1. The content is shifted left by one
        // pageWidth: level 24 is on page index 1, which puts anchoredPosition.x at -pageWidth.
        Assert.Equal(1, snapper.currentPage);
        Assert.Equal(-snapper.pageWidth, snapper.content.anchoredPosition.x);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void ALevelsPreviewListsItsEnemiesBuildingsAndTrapsAndEachRowOpensItsInfoPanel()
    {
        // No army chosen, so the preview lists none.
        var host = AtMap(user =>
        {
            PastTheTutorial(user);
            Unlock(user, 8);
            user.userArmies.ForEach(a => a.isSelected = false);
        });

        // Clicking an unlocked node's dump name opens that level's preview.
        host.Execute("click " + ItemName(8));
        host.Execute("wait 0.1");
        var preview = host.Show();
        Assert.Contains("Title: \"Level - 8\"", preview);
        Assert.Contains("Name: \"First Blood\"", preview);
        // The goblin row shows a count and a level; its '3' comes back as Level '3' in the
        // goblin's info panel below.
        Assert.Contains("EnemyItem(Clone): [button] \"x1\" \"3\"", preview);
        Assert.Contains("EnemyTrapItem(Clone): [button] \"x1\" \"1\"", preview);
        // An index [1] means at least two building rows are listed; row [0] is clicked further
        // down.
        Assert.Contains("EnemyBuildingItem(Clone)[1]: [button]", preview);

        host.Execute("click EnemyItem(Clone)");
        var enemy = host.Show();
        Assert.Contains("\"Knife Goblin\"", enemy);
        Assert.Contains("Level: \"3\"", enemy);
        Assert.Contains("\"Hit Point\"", enemy);
        Assert.Contains("\"Speed\"", enemy);
        // Each info panel is closed, with a short wait, before the next row is clicked.
        host.Execute("click EnemyPanel(Clone)/CloseButton");
        host.Execute("wait 0.1");

        host.Execute("click EnemyBuildingItem(Clone)[0]");
        Assert.Contains("\"Archer Tower\"", host.Show());
        host.Execute("click EnemyBuildingPanel(Clone)/CloseButton");
        host.Execute("wait 0.1");

        host.Execute("click EnemyTrapItem(Clone)");
        var trap = host.Show();
        Assert.Contains("\"Hole\"", trap);
        Assert.Contains("Description: \"Swallows any army that steps in.\"", trap);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void PlayInTheLevelsPreviewChoosesTheLevelSpendsOneEnergyAndLoadsTheGame()
    {
        var host = AtMap(user =>
        {
            PastTheTutorial(user);
            Unlock(user, 2);
            user.userArmies.ForEach(a => a.isSelected = false);
        });
        host.Execute("click " + ItemName(2));

        // With no army chosen, Play opens the army list with an alert and closes the preview.
        host.Execute("click PlayButton");
        // With no army chosen, half a second is enough for the army list and its alert to replace
        // the preview.
        host.Execute("wait 0.5");
        var alert = host.Show();
        Assert.Contains("Description: \"You need to select at least 1 army\"", alert);
        Assert.Contains("Title: \"ARMY SELECTION\"", alert);
        Assert.DoesNotContain("Level - 2", alert);
        // A refused Play spends no energy.
        Assert.Equal(5, UserService.Instance.user.energy);

        // Use picks an army in the opened list; the list is then closed and level 2's preview
        // opened again.
        host.Execute("click UseButton");
        host.Execute("click ArmySelectionPanel(Clone)/CloseButton");
        host.Execute("wait 0.1");
        host.Execute("click " + ItemName(2));
        // This Play goes through. The checks that follow run at once, before any wait, while the
        // loading bar for the game scene is up.
        host.Execute("click PlayButton");

        Assert.Equal(2, LevelService.Instance.level.id);
        // Starting the level takes one energy, from 5 to 4, and the save records level 2 as the
        // last level.
        Assert.Equal(4, UserService.Instance.user.energy);
        Assert.Equal(2, SavedUser().lastLevelNo);
        Assert.Equal(SceneType.GameScene, NavigationService.Instance.sceneType);
        Assert.Contains("LoadingBar: slider", host.Show());

        // The game scene plays level 2, with the army chosen in the list.
        host.Execute("wait 2");
        var game = host.Show();
        Assert.Contains("== GameScene ==", game);
        Assert.Contains("LevelText[0]: \"2\"", game);
        Assert.Contains("TimeText: \"0:30\"", game);
        // Level 2's bases at tiles (23, 51), (16, 44), (30, 44), its main building at (22, 30).
        Assert.Contains("GoblinBase(Clone)[0]: at (18, 45)\nGoblinBase(Clone)[1]: at (11, 38)\nGoblinBase(Clone)[2]: at (25, 38)", game.Replace("\r", ""));
        Assert.Contains("GoblinMainBuilding(Clone): at (17, 24)", game);
        Assert.Contains("ArmySummonItem(Clone): [button] \"1\"", game);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheMapsCommanderListSwitchesTheActiveCommanderAndSavesIt()
    {
        var host = AtMap(PastTheTutorial);

        host.Execute("click CommanderButton");
        host.Execute("wait 0.1");
        var list = host.Show();
        // The commander rows show a level of '1'; row [1] has the Use button. Removing '\r' lets
        // the two-line match hold.
        Assert.Contains("CommanderItem(Clone)[1]: [button] \"1\"\n  UseButton: [button] \"Use\"", list.Replace("\r", ""));
        // Exactly one row shows its Use button, the one for the commander not in use.
        Assert.Single(UnityEngine.Object.FindObjectsOfType<CommanderItem>(), c => c.useButton.gameObject.activeSelf);

        // On this save, Use picks the Wizard, which is saved. The Use button then moves to the
        // Viking's row.
        host.Execute("click UseButton");
        host.Execute("wait 0.1");

        Assert.Equal(CommanderType.Wizard, UserService.Instance.commander.type);
        Assert.Equal(CommanderType.Wizard, SavedUser().commanderType);
        var viking = UnityEngine.Object.FindObjectsOfType<CommanderItem>().Single(c => c.commander.type == CommanderType.Viking);
        Assert.True(viking.useButton.gameObject.activeSelf);

        host.Execute("click CommanderSelectionPanel(Clone)/CloseButton");
        host.Execute("wait 0.1");
        Assert.DoesNotContain("CommanderItem", host.Show());
        // Closing the panel clears MapPanel's haveOpenPanel flag.
        Assert.False(UnityEngine.Object.FindObjectOfType<MapPanel>().haveOpenPanel);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheProfileListsTheCommandersAndItsUseButtonSavesTheChoiceAndRefreshesTheList()
    {
        var host = Launch.AtMenu(player: user => user.name = "Ada");

        host.Execute("click UserProfileButton");
        host.Execute("wait 0.1");
        var profile = host.Show();
        // The profile title carries the name set by the player edit.
        Assert.Contains("Title: \": Ada\"", profile);
        Assert.Single(UnityEngine.Object.FindObjectsOfType<CommanderItem>(), c => c.useButton.gameObject.activeSelf);

        host.Execute("click UseButton");
        host.Execute("wait 0.1");

        Assert.Equal(CommanderType.Wizard, SavedUser().commanderType);
        Assert.Equal(CommanderType.Wizard, UserService.Instance.commander.type);
        var items = UnityEngine.Object.FindObjectsOfType<CommanderItem>();
        // The list is rebuilt rather than added to: there are still two rows after Use, and only
        // the Viking's row shows Use.
        Assert.Equal(2, items.Length);
        Assert.Equal(CommanderType.Viking, Assert.Single(items, c => c.useButton.gameObject.activeSelf).commander.type);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheFirstVisitToTheMapStartsTheTutorialWhichLeadsThroughTheArmyAndCommanderListsToLevelOneAndItsTutorial()
    {
        // No player edit, so this is a new save, and the map tutorial starts on the first visit.
        var host = AtMap();

        var first = host.Show();
        Assert.Contains("BubbleText: \"Welcome, commander! First pick your army: tap the Army button.\"", first);
        // While the welcome bubble is up, both the army button and level 1's node are disabled.
        Assert.Contains("ArmyButton: [button, disabled]", first);
        Assert.Contains(ItemName(1) + ": [button, disabled]", first);

        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        var army = host.Show();
        // After the bubble, the army button is enabled and carries the arrow, while the commander
        // button stays disabled until its own step.
        Assert.Contains("ArmyButton: [button] \"Army\"\n  ArrowText: \"▼\"", army.Replace("\r", ""));
        Assert.Contains("CommanderButton: [button, disabled]", army);
        Assert.DoesNotContain("BubbleText", army);
        Assert.DoesNotContain(UserService.Instance.user.userArmies, a => a.isSelected);

        // The army list points at the Barbarian, whose Use picks it and closes the list.
        host.Execute("click ArmyButton");
        host.Execute("wait 1");
        // GameObject.Find returns only active objects, so a hidden arrow ends the test with a null
        // reference rather than a false assertion.
        Assert.True(GameObject.Find("ArmySelectionPanel(Clone)/Arrow").activeSelf);
        Assert.Contains("ArmyItem(Clone)[0]: [button]\n  LevelText[0]: \"1\"\n  UseButton: [button] \"USE\"", host.Show().Replace("\r", ""));
        host.Execute("click UseButton");
        host.Execute("wait 1");
        // After Use, the saved record holds the Barbarian as the only chosen army.
        Assert.Equal(new[] { ArmyType.Barbarian }, SavedUser().userArmies.Where(a => a.isSelected).Select(a => a.type));
        var commander = host.Show();
        Assert.Contains("BubbleText: \"Well done! Now choose the commander", commander);
        Assert.DoesNotContain("ArmyItem", commander);

        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        Assert.Contains("CommanderButton: [button] \"Commander\"\n  ArrowText:", host.Show().Replace("\r", ""));
        host.Execute("click CommanderButton");
        host.Execute("wait 0.1");
        Assert.True(GameObject.Find("CommanderSelectionPanel(Clone)/Arrow").activeSelf);

        host.Execute("click UseButton");
        host.Execute("wait 1");
        // Here Use saves the Viking, whereas the same click picks the Wizard on a save that is
        // past the tutorial, as the commander list test shows.
        Assert.Equal(CommanderType.Viking, SavedUser().commanderType);
        var level = host.Show();
        Assert.Contains("BubbleText: \"Your army is ready. Tap level 1 on the map.\"", level);
        Assert.DoesNotContain("CommanderItem", level);

        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        // The last map step puts the arrow on level 1's node.
        Assert.Contains(ItemName(1) + ": [button]\n  ArrowText:", host.Show().Replace("\r", ""));

        host.Execute("click " + ItemName(1));
        host.Execute("wait 1");
        var preview = host.Show();
        Assert.Contains("Title: \"Level - 1\"", preview);
        Assert.True(GameObject.Find("LevelSelectionPanel(Clone)/Arrow").activeSelf);
        Assert.Contains("PlayButton: [button] \"Play\"", preview);

        // Play starts level 1 with the Barbarian, and level 1's own tutorial greets the player.
        host.Execute("click PlayButton");
        // Three seconds cover the loading panel and the game scene's first frames, up to level 1's
        // bubble.
        host.Execute("wait 3");
        var game = host.Show();
        Assert.Contains("== GameScene ==", game);
        Assert.Contains("BubbleText: \"Put the barbarian on the bridge and move with your finger\"", game);
        Assert.Contains("LevelText[0]: \"1\"", game);
        // A TutorialObjective in the scene means level 1's own tutorial is running.
        Assert.NotNull(UnityEngine.Object.FindObjectOfType<TutorialObjective>());
        // The Barbarian chosen on the map is the army the game scene offers on its bar.
        Assert.Equal(ArmyType.Barbarian, UnityEngine.Object.FindObjectOfType<ArmySummonItem>().army.type);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void OnTheMapKeyLAddsAThousandGoldAndKeyKDeletesTheSavedPrefs()
    {
        var host = AtMap(PastTheTutorial);

        // L is a debug key: gold goes from the new save's 500 to 1500.
        host.Execute("key L");
        Assert.Contains("GoldText: \"1500\"", host.Show());
        // Before K is pressed, both the user save and level 1's saved record exist in PlayerPrefs.
        Assert.NotEqual("", PlayerPrefs.GetString("UserData.json"));
        Assert.NotEqual("", PlayerPrefs.GetString("Level_1.json"));

        host.Execute("key K");
        // After K, both keys read back as empty.
        Assert.Equal("", PlayerPrefs.GetString("UserData.json"));
        Assert.Equal("", PlayerPrefs.GetString("Level_1.json"));
        Assert.Empty(Runtime.Errors);
    }
}
