/*
 * Plays levels in GameScene through the Host's commands and checks the game's state objects (Game,
 * LevelService, CountdownService, UserService) as well as the text dump. Play builds a new save in
 * a new folder, lets a test edit it, saves it and starts the Host at GameScene. Summon waits until
 * the army icon can be used, places a unit on a bridge and returns the newest unit. CrossTheField
 * moves the last unit to the far end, which ends the level. Many tests then act on the field
 * directly, dealing damage with GetDamage or creating enemies, traps and buildings through
 * GameController, to reach a case without a long play.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Playing a level in GameScene, driven through the player as a person plays. The player starts at
/// GameScene, as Unity's editor plays the open scene: GameController.PrepareGame then reads level
/// user.lastLevelNo, which a test sets on the save before the scene loads, as the map's choice would.
/// </summary>
public class PlayLevelTests
{
    /// <summary>A fresh save whose last level is the one given, then GameScene and its first frame.</summary>
    static Host Play(int levelNo = 1, System.Action<UserData> prepare = null)
    {
        // Restarting on a new folder first gives UserService a new save for the edits below.
        Launch.Restart(Launch.NewSaveFolder());
        var users = UserService.Instance;
        users.user.lastLevelNo = levelNo;
        // The edit runs after lastLevelNo is set and before the save, so it can change the level
        // number, stock and unlocks. Some tests use it to set NavigationService's scene type
        // before the scene starts.
        prepare?.Invoke(users.user);
        // Writes the edited user to the save before the scene starts.
        users.Save(users.user);
        var host = new Host(TextWriter.Null);
        // The Host starts GameScene directly, without the menu or the map.
        host.Start("GameScene");
        return host;
    }

    /// <summary>Taps the army icon once it is enabled, then the middle bridge.</summary>
    static GameObject Summon(Host host, string bridge = "17 -8")
    {
        // The first test sees the army icon enabled after this same 1.2-second wait.
        host.Execute("wait 1.2");
        host.Execute("click ArmySummonItem(Clone)");
        // Taps are in world coordinates. The default 17 -8 is where BridgeButton2 appears, and the
        // unit appears 1.5 above it, at (17, -6.5).
        host.Execute("tap " + bridge);
        // The placed unit is the last entry in Game.armies.
        return Game.Instance.armies.Last();
    }

    /// <summary>Walks the last placed unit over the grid's far end, which ends the level.</summary>
    static void CrossTheField(Host host)
    {
        var army = Game.Instance.armies.Last();
        // The unit is moved straight to y 68, so the swipe to 72 from there takes it over the far
        // end.
        army.transform.position = new Vector3(17, 68, 0);
        host.Execute("swipe 17 68 17 72");
        // Three seconds let the level's result panel come up.
        host.Execute("wait 3");
    }

    /// <summary>
    /// First, not Single: only the first building found of the given type is returned.
    /// </summary>
    static EnemyBuildingController Building(EnemyBuildingType type) =>
        Object.FindObjectsOfType<EnemyBuildingController>().First(b => b.enemyBuilding.type == type);

    [Fact]
    public void TappingTheArmyIconShowsTheBridgesAndTappingABridgePlacesTheUnitThereAndStartsTheClock()
    {
        var host = Play();
        host.Execute("wait 1.2");
        var before = host.Show();
        Assert.Contains("ArmySummonItem(Clone): [button] \"1\"", before);
        // Before the icon is tapped, no bridge buttons are shown.
        Assert.DoesNotContain("BridgeButton1", before);

        host.Execute("click ArmySummonItem(Clone)");
        var choosing = host.Show();
        // Tapping the icon shows the bridges, two of them at x 2 and x 17 on y -8.
        Assert.Contains("BridgeButton1: at (2, -8)", choosing);
        Assert.Contains("BridgeButton2: at (17, -8)", choosing);

        host.Execute("tap 17 -8");
        var placed = host.Show();
        // The unit is placed 1.5 above the tapped bridge. The icon is then disabled and the bridge
        // buttons go.
        Assert.Contains("Barbarian(Clone): at (17, -6.5)", placed);
        Assert.Contains("ArmySummonItem(Clone): [button, disabled]", placed);
        Assert.DoesNotContain("BridgeButton2", placed);
        // Placing the first unit starts the countdown.
        Assert.Equal(CountdownStatus.Running, CountdownService.Instance.status);
        Assert.Equal(ArmyType.Barbarian, Game.Instance.armies.Single().GetComponent<ArmyController>().army.type);
        var building = Object.FindObjectOfType<EnemyBuildingController>().GetComponentInChildren<SpriteRenderer>();
        // The unit's sprite has a higher sorting order than the building's, so it is drawn over
        // it.
        Assert.True(Game.Instance.armies.Single().GetComponentInChildren<SpriteRenderer>().sortingOrder > building.sortingOrder);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void ASwipeFromTheUnitRunsItThatWayAndItWalksOnAfterTheFingerLifts()
    {
        var host = Play();
        var army = Summon(host);
        var controller = army.GetComponent<ArmyController>();
        Assert.Equal(UnitState.Idle, controller.army.state);

        // A swipe that starts on the unit's position sets its direction from the swipe and puts it
        // in Walking_nonInput.
        host.Execute("swipe 17 -6.5 17 3");
        Assert.Equal(UnitDirection.Up, controller.army.direction);
        Assert.Equal(UnitState.Walking_nonInput, controller.army.state);
        float y = army.transform.position.y;
        host.Execute("wait 1");
        // One second later it has moved more than one unit up, so it keeps walking after the swipe
        // ends.
        Assert.True(army.transform.position.y > y + 1);

        var at = army.transform.position;
        // InvariantCulture keeps a dot as the decimal sign whatever the machine's culture. The
        // swipe goes 6 to the right at the unit's current height.
        host.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture, "swipe {0} {1} {2} {1}", at.x, at.y, at.x + 6));
        Assert.Equal(UnitDirection.Right, controller.army.direction);
        host.Execute("wait 1");
        Assert.True(army.transform.position.x > at.x + 1);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void AGoblinChasesAndStrikesTheUnitWhichStrikesBackAndThenStopsAtABuildingToStrikeIt()
    {
        var host = Play();
        var army = Summon(host);
        var armyController = army.GetComponent<ArmyController>();
        // CreateEnemy puts an aggressive knife goblin at (22, 6), close to the unit placed at (17,
        // -6.5).
        var goblin = Object.FindObjectOfType<GameController>().CreateEnemy(
            new LevelEnemy { type = EnemyType.GoblinKnife, levelNo = 1, aiType1 = EnemyAiType1.Agressive, position = new Vector2(22, 6) });
        int armyHitPoints = armyController.army.hitPoint;

        host.Execute("wait 6");
        // After 6 seconds both have lost hit points: the goblin has struck and been struck.
        Assert.True(armyController.army.hitPoint < armyHitPoints);
        Assert.True(goblin.hitPoint < 100);
        host.Execute("wait 10");
        // Within 10 more seconds the goblin is dead and has left Game.enemies.
        Assert.Equal(UnitState.Death, goblin.state);
        Assert.Empty(Game.Instance.enemies);

        // The base of level 1 stands at (21, 34); the unit is walked up to its side and hits it.
        var gameBase = Building(EnemyBuildingType.GoblinBase);
        army.transform.position = new Vector3(17, 34, 0);
        // The swipe from (17, 34) heads right towards the base. The unit stops short of x 20 and
        // strikes it, lowering the base's hit points and the game's remaining total.
        host.Execute("swipe 17 34 23 34");
        host.Execute("wait 4");
        // The base is the unit's attackTarget.
        Assert.Equal(gameBase.gameObject, armyController.attackTarget);
        Assert.True(army.transform.position.x < 20);
        Assert.True(gameBase.enemyBuilding.hitPoint < 400);
        Assert.True(Game.Instance.remainingHitPoint < Game.Instance.totalHitPoint);

        // A fallen unit leaves the field and its icon can place another.
        armyController.GetDamage(1000);
        host.Execute("wait 1");
        Assert.False(army);
        Assert.Empty(Game.Instance.armies);
        // The icon is enabled again with its count of '1'.
        Assert.Contains("ArmySummonItem(Clone): [button] \"1\"", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void StarsComeAtTheLevelsThresholdsOfDestroyedBuildingsAndPayTheirGoldOnlyAboveTheSavedRecord()
    {
        // Level 2's saved record starts at one star, which decides the gold paid below.
        var host = Play(2, user => user.levels.Find(l => l.levelID == 2).starCount = 1);
        Summon(host);
        var game = Game.Instance;
        var level = LevelService.Instance.level;
        // onePercent is the number of hit points that make up one percent of the level's total.
        float onePercent = game.totalHitPoint / 100f;
        var buildings = Object.FindObjectsOfType<EnemyBuildingController>().ToList();
        // Hands the damage to the buildings in turn, taking off what each GetDamage returns, so
        // whatever is left goes on to the next building.
        void Destroy(int hitPoints)
        {
            foreach (var building in buildings)
                hitPoints -= (int)building.GetDamage(hitPoints);
        }

        // Just under the first threshold: no star.
        int needed = (int)System.Math.Ceiling(onePercent * level.starPercent1);
        Destroy(needed - 1);
        host.Execute("wait 0.1");
        Assert.Equal(0, game.starCount);

        Destroy(1);
        host.Execute("wait 0.1");
        Assert.Equal(1, game.starCount);
        // givePowerUp is set with the first star, and the dump shows a 'star 1' text.
        Assert.True(game.givePowerUp);
        Assert.Contains("\"star 1\"", host.Show());
        // The saved record already holds one star, so the first star pays nothing.
        Assert.Equal(0, game.totalGold);

        // Brings the destroyed hit points up to the second threshold: the ceiling for starPercent2
        // minus the needed already destroyed. This second star is above the saved one, so it pays
        // starGold2.
        Destroy((int)System.Math.Ceiling(onePercent * level.starPercent2) - needed);
        host.Execute("wait 0.1");
        Assert.Equal(2, game.starCount);
        Assert.Equal(level.starGold2, game.totalGold);

        // The third star also pays the chest gold; a Classic level plays on to the end of its time.
        Destroy((int)game.remainingHitPoint);
        host.Execute("wait 0.1");
        Assert.Equal(3, game.starCount);
        Assert.Equal(level.starGold2 + level.starGold3 + level.chestGold, game.totalGold);
        // The status stays Running after the third star.
        Assert.Equal(GameStatus.Running, game.status);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheClockCountsDownFromTheLevelsTimeAndAtZeroWithNoStarTheLevelIsLostWithItsHintThenRetryOrMap()
    {
        var host = Play(2);
        // Level 2's clock shows 0:30 before it starts.
        Assert.Contains("TimeText: \"0:30\"", host.Show());
        Summon(host);
        host.Execute("wait 5");
        // Five seconds after the first unit is placed, the clock reads 0:25.
        Assert.Contains("TimeText: \"0:25\"", host.Show());

        // Thirty more seconds run the clock out. With no star, the level fails and shows its hint.
        host.Execute("wait 30");
        var failed = host.Show();
        Assert.Contains("Title: \"Level failed\"", failed);
        Assert.Contains("Hint: \"" + LevelService.Instance.level.hint + "\"", failed);
        Assert.Equal(GameStatus.Failed, Game.Instance.status);
        // A failed level leaves level 3 locked.
        Assert.False(UserService.Instance.user.levels.Find(l => l.levelID == 3).isUnlocked);

        // Retry plays the level again, for one energy.
        int energy = UserService.Instance.user.energy;
        host.Execute("click RestartButton");
        host.Execute("wait 2");
        // The retry costs one energy, and the clock is back at 0:30.
        Assert.Equal(energy - 1, UserService.Instance.user.energy);
        Assert.Contains("TimeText: \"0:30\"", host.Show());
        Assert.Equal(GameStatus.Running, Game.Instance.status);

        // Lost again (level 2's bubble first, then the unit crosses), the Map button leaves for the map.
        host.Execute("click CloseButtonBubble");
        // This time the unit crosses the field with no star, which also ends in failure.
        Summon(host);
        CrossTheField(host);
        Assert.Contains("Title: \"Level failed\"", host.Show());
        // The result panel's MenuButton leads to the map.
        host.Execute("click MenuButton");
        host.Execute("wait 2");
        Assert.Contains("== MapScene ==", host.Show());
        Assert.Equal(SceneType.MapScene, NavigationService.Instance.sceneType);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void AStarAtTheEndWinsTheChestPaysItsGoldTheNextLevelUnlocksAndNextPlaysIt()
    {
        var host = Play(2);
        Summon(host);
        var game = Game.Instance;
        var level = LevelService.Instance.level;
        // Destroys whole buildings, one after another, only while the remaining hit points are
        // above the first star's line, so it stops once one star is earned. Example: a total of
        // 1000 and starPercent1 30 stop the loop once 700 or less remain.
        foreach (var building in Object.FindObjectsOfType<EnemyBuildingController>())
            if (game.remainingHitPoint > game.totalHitPoint * (1 - level.starPercent1 / 100f))
                building.GetDamage(building.enemyBuilding.hitPoint);
        // Crossing the field with at least one star completes the level.
        CrossTheField(host);

        Assert.Equal(GameStatus.Completed, game.status);
        var user = UserService.Instance.user;
        Assert.True(user.levels.Find(l => l.levelID == 2).starCount >= 1);
        Assert.True(user.levels.Find(l => l.levelID == 3).isUnlocked);
        // The win unlocks level 3, records it as the last unlocked level and sets
        // lastPlayedTutorialLevelNo to 2.
        Assert.Equal(3, user.lastUnlockedLevelNo);
        Assert.Equal(2, user.lastPlayedTutorialLevelNo);

        int gold = user.totalGold;
        Assert.Contains("ChestButton: [button] \"Open\"", host.Show());
        host.Execute("click ChestButton");
        // The first chest click adds game.totalGold to the user's gold and shows it as 'x'
        // followed by the amount.
        Assert.Equal(gold + game.totalGold, user.totalGold);
        Assert.Contains("LeftText: \"x" + game.totalGold + "\"", host.Show());
        host.Execute("wait 2");
        // After the wait, a second click puts up the result panel without the chest.
        host.Execute("click ChestButton");
        host.Execute("wait 0.5");
        var won = host.Show();
        Assert.Contains("Title: \"Level completed\"", won);
        // The next level's name is read through LevelService.Read(3).
        Assert.Contains("NextLevel: \"" + LevelService.Instance.Read(3).name + "\"", won);
        Assert.Contains("StarToggle1: [x] toggle", won);
        Assert.DoesNotContain("ChestButton", won);

        // The progress survives a restart of the program.
        Launch.Restart(Application.persistentDataPath);
        Assert.True(UserService.Instance.user.levels.Find(l => l.levelID == 3).isUnlocked);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void NextAfterAWinPlaysTheFollowingLevelReplayTheSameOneAndMapLeaves()
    {
        var host = Play(2);
        Summon(host);
        // Destroying every building gives the run its stars before the crossing.
        foreach (var building in Object.FindObjectsOfType<EnemyBuildingController>())
            building.GetDamage(building.enemyBuilding.hitPoint);
        CrossTheField(host);
        host.Execute("click ChestButton");
        host.Execute("wait 2");
        host.Execute("click ChestButton");
        host.Execute("wait 0.5");

        // The result panel's RestartButton replays level 2.
        host.Execute("click RestartButton");
        host.Execute("wait 2");
        Assert.Equal(2, LevelService.Instance.level.id);
        // Replace turns an unindexed 'LevelText' line into 'LevelText[0]', so the check holds
        // whether the dump indexes it or not.
        Assert.Contains("LevelText[0]: \"2\"", host.Show().Replace("LevelText: \"2\"", "LevelText[0]: \"2\""));

        // On the replay, the buildings are destroyed before the unit is placed.
        foreach (var building in Object.FindObjectsOfType<EnemyBuildingController>())
            building.GetDamage(building.enemyBuilding.hitPoint);
        Summon(host);
        CrossTheField(host);
        host.Execute("click ChestButton");
        host.Execute("wait 2");
        host.Execute("click ChestButton");
        host.Execute("wait 0.5");
        // NextButton plays level 3, the one after the level just won.
        host.Execute("click NextButton");
        host.Execute("wait 2");
        Assert.Equal(3, LevelService.Instance.level.id);
        Assert.Equal(GameStatus.Running, Game.Instance.status);

        // Level 3 won too (past its bubble), the Map button leaves for the map.
        host.Execute("click CloseButtonBubble");
        foreach (var building in Object.FindObjectsOfType<EnemyBuildingController>())
            building.GetDamage(building.enemyBuilding.hitPoint);
        Summon(host);
        CrossTheField(host);
        host.Execute("click ChestButton");
        host.Execute("wait 2");
        host.Execute("click ChestButton");
        host.Execute("wait 0.5");
        Assert.Contains("Title: \"Level completed\"", host.Show());
        host.Execute("click MenuButton");
        host.Execute("wait 2");
        Assert.Contains("== MapScene ==", host.Show());
        Assert.Equal(SceneType.MapScene, NavigationService.Instance.sceneType);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void PauseStopsTheClockAndTheUnitsContinueResumesThemRestartPlaysTheLevelAgainShopOpensOverItAndMapLeaves()
    {
        var host = Play();
        var army = Summon(host);
        // The unit starts walking up, so there is motion for the pause to stop.
        host.Execute("swipe 17 -6.5 17 3");

        host.Execute("click PauseButton");
        var paused = host.Show();
        Assert.Contains("ContinueButton: [button] \"Continue\"", paused);
        // Pause sets Time.timeScale to 0. The following wait then changes neither the clock nor
        // the unit's position.
        Assert.Equal(0f, Time.timeScale);
        var time = CountdownService.Instance.secondsLeft;
        var at = army.transform.position;
        host.Execute("wait 3");
        Assert.Equal(time, CountdownService.Instance.secondsLeft);
        Assert.Equal(at, army.transform.position);

        host.Execute("click ContinueButton");
        host.Execute("wait 3");
        Assert.DoesNotContain("ContinueButton", host.Show());
        // Continue restores both: the clock runs down and the unit walks on.
        Assert.True(CountdownService.Instance.secondsLeft < time);
        Assert.True(army.transform.position.y > at.y);

        host.Execute("click PauseButton");
        // Restart from the pause replays the level: no units, status Running, and the clock back
        // at 2:00, level 1's time.
        host.Execute("click RestartButton");
        host.Execute("wait 2");
        Assert.Empty(Game.Instance.armies);
        Assert.Equal(GameStatus.Running, Game.Instance.status);
        Assert.Contains("TimeText: \"2:00\"", host.Show());

        // The pause's shop opens over it and closes back to it; its Map button leaves for the map.
        host.Execute("click PauseButton");
        host.Execute("click ShopButton");
        host.Execute("wait 0.5");
        var shop = host.Show();
        Assert.Contains("Title[1]: \"SHOP\"", shop);
        Assert.Contains("ShopItem(Clone)[4]: [button] \"Meat Refill\"", shop);
        host.Execute("click ShopPanel(Clone)/CloseButton");
        host.Execute("wait 0.5");
        var pause = host.Show();
        Assert.DoesNotContain("ShopItem", pause);
        // Closing the shop goes back to the pause panel, which is still open.
        Assert.Contains("ContinueButton: [button] \"Continue\"", pause);
        host.Execute("click MenuButton");
        host.Execute("wait 2");
        Assert.Contains("== MapScene ==", host.Show());
        Assert.Equal(SceneType.MapScene, NavigationService.Instance.sceneType);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void BeforeTheClockStartsTheArmyAndPowerUpButtonsChangeTheLoadoutAndClosingTheListRebuildsTheBarAndResumes()
    {
        var host = Play(11, user =>
        {
            // Level 11 unlocked, the Elf Archer unlocked, no power-up chosen and two fireballs in
            // stock give the loadout lists something to change.
            user.lastUnlockedLevelNo = 11;
            user.userArmies.Find(a => a.type == ArmyType.ElfArcher).isUnlocked = true;
            foreach (var p in user.powerUps) p.isSelected = false;
            user.powerUps.Find(p => p.type == PowerUpType.Fireball).count = 2;
        });
        host.Execute("wait 0.1");

        // The army list pauses the game; the Elf Archer joins the Barbarian, and closing rebuilds the bar.
        host.Execute("click ArmyButton");
        host.Execute("wait 0.1");
        // Opening the army list pauses the game.
        Assert.Equal(GameStatus.Paused, Game.Instance.status);
        // The path picks the Use button of the item listed under Available.
        host.Execute("click Available/ArmyItem(Clone)/UseButton");
        host.Execute("click ArmySelectionPanel(Clone)/CloseButton");
        host.Execute("wait 0.1");
        // Closing the list resumes the game and rebuilds the army bar with both armies.
        Assert.Equal(GameStatus.Running, Game.Instance.status);
        Assert.Equal(new[] { ArmyType.Barbarian, ArmyType.ElfArcher },
            Object.FindObjectsOfType<ArmySummonItem>().Select(i => i.army.type).OrderBy(t => t));
        Assert.Contains("ArmySummonItem(Clone)[1]", host.Show());

        // The power-up list likewise: the Fireball is chosen and its icon joins the power-up bar.
        host.Execute("click PowerUpButton");
        host.Execute("wait 0.1");
        Assert.Equal(GameStatus.Paused, Game.Instance.status);
        host.Execute("click UseButton");
        host.Execute("click PowerUpSelectionPanel(Clone)/CloseButton");
        host.Execute("wait 1");
        Assert.Equal(GameStatus.Running, Game.Instance.status);
        // Only the items under the PowerUps object, the power-up bar, are searched.
        var bar = GameObject.Find("PowerUps").GetComponentsInChildren<PowerUpSummonItem>();
        Assert.Equal(PowerUpType.Fireball, Assert.Single(bar).powerUp.type);
        Assert.Contains("PowerUpSummonItem(Clone)[1]: [button] \"x2\"", host.Show());

        // The first unit starts the clock, and the loadout buttons go.
        host.Execute("click ArmySummonItem(Clone)[0]");
        host.Execute("tap 17 -8");
        var playing = host.Show();
        Assert.Equal(CountdownStatus.Running, CountdownService.Instance.status);
        // Once the clock runs, the army and power-up buttons leave the screen.
        Assert.DoesNotContain("ArmyButton", playing);
        Assert.DoesNotContain("PowerUpButton", playing);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void AFireballAimedByDragStrikesWhereTheFingerLiftsPlus10AddsTimeAndTheCommandersAbilitySummonsOnABridge()
    {
        var host = Play(6, user =>
        {
            foreach (var p in user.powerUps) p.isSelected = false;
            var fireball = user.powerUps.Find(p => p.type == PowerUpType.Fireball);
            fireball.isSelected = true;
            fireball.count = 2;
            var plus10 = user.powerUps.Find(p => p.type == PowerUpType.Plus10Seconds);
            plus10.isSelected = true;
            plus10.count = 2;
            user.powerUps.Find(p => p.type == PowerUpType.Ability_Viking).count = 1;
        });
        // The icons are keyed by power-up type and collected before any of them is used.
        var items = Object.FindObjectsOfType<PowerUpSummonItem>().ToDictionary(i => i.powerUp.type, i => i.gameObject);
        Summon(host);
        host.Execute("wait 10");

        // The fence at (17, 44) and the tower below it are within the fireball's reach.
        var fence = Object.FindObjectsOfType<EnemyBuildingController>().First(b => b.transform.position == new Vector3(17, 44, 0));
        // Press returns a bool, read here as whether the button took the press. The fireball is
        // then dragged from (10, 30) onto the fence.
        Assert.True(items[PowerUpType.Fireball].GetComponent<Button>().Press());
        host.Execute("wait 0.1");
        host.Execute("swipe 10 30 17 44");
        host.Execute("wait 0.2");
        // The fence is below 50 hit points after the strike, and one fireball of the two is spent.
        Assert.True(fence.enemyBuilding.hitPoint < 50);
        Assert.Equal(1, UserService.Instance.user.powerUps.Find(p => p.type == PowerUpType.Fireball).count);

        float left = CountdownService.Instance.secondsLeft;
        var plus10Button = items[PowerUpType.Plus10Seconds].GetComponent<Button>();
        Assert.True(plus10Button.Press());
        host.Execute("wait 0.1");
        // Plus10 must leave more than 9 seconds above the earlier value: 10 seconds added, less
        // the 0.1-second wait.
        Assert.True(CountdownService.Instance.secondsLeft > left + 9);
        Assert.Equal(1, UserService.Instance.user.powerUps.Find(p => p.type == PowerUpType.Plus10Seconds).count);

        // It recharges over its casting time, 20 s, before each next use.
        Assert.False(plus10Button.interactable);
        host.Execute("wait 20");
        Assert.True(plus10Button.Press());
        host.Execute("wait 0.1");
        Assert.False(plus10Button.interactable);
        Assert.Equal(0, UserService.Instance.user.powerUps.Find(p => p.type == PowerUpType.Plus10Seconds).count);

        // The Viking ability shows a third bridge. The tap at (32, -8) places a VikingArmy exactly
        // there, without the 1.5 lift a normal unit gets.
        Assert.True(items[PowerUpType.Ability_Viking].GetComponent<Button>().Press());
        host.Execute("wait 0.1");
        Assert.Contains("BridgeButton3", host.Show());
        host.Execute("tap 32 -8");
        var viking = Game.Instance.armies.Last().GetComponent<ArmyController>();
        Assert.Equal(ArmyType.VikingArmy, viking.army.type);
        Assert.Equal(new Vector3(32, -8, 0), viking.transform.position);
        // The ability's icon has waitForArmyDeath set after it summons.
        Assert.True(items[PowerUpType.Ability_Viking].GetComponent<PowerUpSummonItem>().waitForArmyDeath);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void TheKnifeBaseSendsItsGoblinsOnceTheClockRunsAFreezeHoldsABrutesBlowsForAWhileAndAStrikeRechargesBeforeItsNextUse()
    {
        var host = Play(12, user =>
        {
            foreach (var p in user.powerUps) p.isSelected = false;
            foreach (var type in new[] { PowerUpType.Fireball, PowerUpType.Freeze })
            {
                var powerUp = user.powerUps.Find(p => p.type == type);
                powerUp.isSelected = true;
                powerUp.count = 2;
            }
        });
        // This time each icon's Button is kept, so Press can be called on it directly.
        var items = Object.FindObjectsOfType<PowerUpSummonItem>().ToDictionary(i => i.powerUp.type, i => i.GetComponent<Button>());
        var enemies = Game.Instance.enemies;
        // placed counts the enemies present before the clock starts, so the ones after it are sent
        // during play.
        int placed = enemies.Count;
        var army = Summon(host);

        // Level 12's knife base at (12, 52) sends a goblin from its first point, (10.5, 49), once the
        // clock runs; it sets off at once.
        host.Execute("wait 0.1");
        // After 0.1 seconds the newest enemy is the one just sent: within 0.5 of (10.5, 49) and
        // aggressive.
        var sent = enemies.Last().GetComponent<EnemyController>();
        Assert.Equal(placed + 1, enemies.Count);
        Assert.True(Vector3.Distance(new Vector3(10.5f, 49, 0), sent.transform.position) < 0.5f);
        Assert.Equal(EnemyAiType1.Agressive, sent.aiType);

        // A fireball, then at once a second: it recharges for its casting time first.
        Assert.True(items[PowerUpType.Fireball].Press());
        host.Execute("wait 0.1");
        host.Execute("swipe 10 30 12 52");
        host.Execute("wait 0.2");
        // The second press is refused while the fireball recharges.
        Assert.False(items[PowerUpType.Fireball].Press());

        // A brute fights the unit; a freeze dropped on it holds its blows for a while.
        var brute = Object.FindObjectOfType<GameController>().CreateEnemy(
            new LevelEnemy { type = EnemyType.GoblinBrute, levelNo = 1, aiType1 = EnemyAiType1.Agressive, position = new Vector2(22, 3) });
        var armyUnit = army.GetComponent<ArmyController>().army;
        host.Execute("wait 4");
        Assert.True(armyUnit.hitPoint < 200);
        // Finds the brute's GameObject among the enemies, to drop the freeze where it stands.
        var at = enemies.Single(e => e.GetComponent<EnemyController>().enemy == brute).transform.position;
        Assert.True(items[PowerUpType.Freeze].Press());
        host.Execute("wait 0.1");
        // The freeze is dragged from (10, 30) onto the brute's position.
        host.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture, "swipe 10 30 {0} {1}", at.x, at.y));
        int held = armyUnit.hitPoint;
        host.Execute("wait 3");
        Assert.Equal(UnitState.Stunned, brute.state);
        // While the brute is stunned, the unit loses no hit points.
        Assert.Equal(held, armyUnit.hitPoint);
        host.Execute("wait 3.5");
        // After 3.5 more seconds the brute's blows land again.
        Assert.True(armyUnit.hitPoint < held);
        // By now the fireball's recharge is over, and a press is taken.
        Assert.True(items[PowerUpType.Fireball].Press());

        // By now the base has sent one goblin from each of its three points, and they chase the unit;
        // the archer tower, which summons nothing, has sent none.
        var goblins = enemies.Skip(placed).Where(e => e.GetComponent<EnemyController>().enemy.type == EnemyType.GoblinKnife).ToList();
        // Three knife goblins have been sent, and each of them walks towards the unit.
        Assert.Equal(3, goblins.Count);
        Assert.All(goblins, g => Assert.Equal(army, g.GetComponent<EnemyController>().walkTarget));
        // placed plus 4: the three sent goblins and the brute created above.
        Assert.Equal(placed + 4, enemies.Count);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void AMineBlowsUpUnderTheUnitAndAnArcherTowerShootsItWhenItComesInRange()
    {
        var host = Play(6);
        var army = Summon(host);
        var unit = army.GetComponent<ArmyController>().army;
        // A mine of type GoblinMine02 is created at (22, 4).
        Object.FindObjectOfType<GameController>().CreateEnemyTrap(
            new LevelEnemyTrap { type = EnemyTrapType.GoblinMine02, levelNo = 1, position = new Vector2(22, 4) });
        var mine = Object.FindObjectsOfType<EnemyTrapController>().Single(t => t.enemyTrap.type == EnemyTrapType.GoblinMine02);
        int full = unit.hitPoint;

        host.Execute("swipe 17 -6.5 17 3");
        host.Execute("wait 3");
        // The mine takes exactly 70 hit points.
        Assert.Equal(full - 70, unit.hitPoint);
        host.Execute("wait 2");
        // Two seconds later the mine is destroyed.
        Assert.False(mine);

        // The archer tower of level 6 stands at (17, 42) and reaches 4.5.
        army.GetComponent<ArmyController>().Idle();
        army.transform.position = new Vector3(17, 37.5f, 0);
        host.Execute("wait 3");
        // The tower's shots cost at least 15 more hit points on top of the mine's 70.
        Assert.True(unit.hitPoint <= full - 70 - 15);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void LevelTwoOpensWithOneBubbleThatHoldsTheArmyIconsUntilItIsClosed()
    {
        // Reached through NavigationService.OpenGameScene, as from the map, which sets the scene type.
        var host = Play(2, user => NavigationService.Instance.sceneType = SceneType.GameScene);
        // After 1.5 seconds the level's bubble is up.
        host.Execute("wait 1.5");
        var bubble = host.Show();
        Assert.Contains("BubbleText: \"Destroy the main building!\"", bubble);
        // The bubble keeps the army icon disabled, while the pause button stays usable.
        Assert.Contains("ArmySummonItem(Clone): [button, disabled]", bubble);
        Assert.Contains("PauseButton: [button] \"Pause\"", bubble);
        Assert.True(UserService.Instance.user.isMapSceneDone);

        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        var after = host.Show();
        Assert.DoesNotContain("BubbleText", after);
        Assert.Contains("ArmySummonItem(Clone): [button] \"1\"", after);
        host.Execute("click ArmySummonItem(Clone)");
        // Tapping the left bridge at (2, -8) places the unit at (2, -6.5).
        host.Execute("tap 2 -8");
        Assert.Contains("Barbarian(Clone): at (2, -6.5)", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void LevelOnesTutorialLeadsFromTheBarbarianIconToTheBridgeAndThroughTheSwipes()
    {
        var host = Play(1, user => NavigationService.Instance.sceneType = SceneType.GameScene);
        // The TutorialObjective is fetched before the steps so its index can be read at the end.
        var tutorial = Object.FindObjectOfType<TutorialObjective>();
        host.Execute("wait 1.5");
        Assert.Contains("BubbleText: \"Put the barbarian on the bridge and move with your finger\"", host.Show());
        Assert.Contains("ArmySummonItem(Clone): [button, disabled]", host.Show());
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        host.Execute("click ArmySummonItem(Clone)");
        host.Execute("wait 1");
        Assert.Contains("BubbleText: \"Tap a bridge to place the barbarian\"", host.Show());
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        Assert.Contains("BridgeButton1", host.Show());

        host.Execute("tap 2 -8");
        host.Execute("wait 1");
        Assert.Contains("BubbleText: \"Swipe and hold to move units: swipe up from the barbarian\"", host.Show());
        // The swipe step's bubble pauses the game: timeScale is 0.
        Assert.Equal(0f, Time.timeScale);
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        // A swipe of 4 up from where the unit was placed.
        host.Execute("swipe 2 -6.5 2 -2.5");
        host.Execute("wait 1");
        Assert.Contains("BubbleText: \"Now swipe right\"", host.Show());

        // The Transform is kept so that later swipes start from wherever the unit has walked to.
        var unit = Game.Instance.armies[0].transform;
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        host.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture, "swipe {0} {1} {2} {1}", unit.position.x, unit.position.y, unit.position.x + 4));
        host.Execute("wait 2");
        // After the swipe to the right, the unit is past x 4, from its start at 2.
        Assert.True(unit.position.x > 4);
        Assert.Contains("BubbleText: \"Swipe up again\"", host.Show());
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        host.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture, "swipe {0} {1} {0} {2}", unit.position.x, unit.position.y, unit.position.y + 4));
        host.Execute("wait 1");
        // The tutorial has reached index 6 and no bubble is up.
        Assert.Equal(6, tutorial.tutorialIndex);
        Assert.DoesNotContain("BubbleText", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void LevelThreesBubbleThenAFingerDemoOverTheSummonedUnitUntilItRuns()
    {
        var host = Play(3, user => NavigationService.Instance.sceneType = SceneType.GameScene);
        host.Execute("wait 1.5");
        Assert.Contains("BubbleText: \"Drag the barbarian with your finger towards the main building\"", host.Show());
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        host.Execute("click ArmySummonItem(Clone)");
        host.Execute("tap 17 -8");
        host.Execute("wait 1");
        // The finger demo is found under ArmyCanvas(Clone), on the summoned unit.
        var finger = GameObject.Find("FingerDemo(Clone)/Finger");
        Assert.NotNull(finger);
        Assert.Equal("ArmyCanvas(Clone)", finger.transform.parent.parent.name);
        Assert.True(finger.activeSelf);

        // A swipe on the unit hides the finger.
        host.Execute("swipe 17 -6.5 17 -2");
        Assert.False(finger.activeSelf);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void LevelFoursStaminaBarRunsDownInAHeldSwipeTheEmptyUnitSlowsUnderTheDemoAndRefillsWhileItWalks()
    {
        var host = Play(4, user => NavigationService.Instance.sceneType = SceneType.GameScene);
        host.Execute("wait 1.5");
        Assert.Contains("BubbleText: \"Keep your eyes on the blue stamina bar: swipe and hold to run faster as long as it lasts\"", host.Show());
        host.Execute("click CloseButtonBubble");
        var army = Summon(host);
        // The stamina fill on the unit's ArmyCanvas.
        var bar = army.transform.Find("ArmyCanvas(Clone)/StaminaBar/Fill").GetComponent<Image>();
        // The bar is hidden before any held swipe.
        Assert.False(bar.gameObject.activeInHierarchy);

        // Three seconds of running fast empty the bar, and the rest of the hold is walked: running
        // fast all the hold would carry the unit past y 45.
        host.Execute("swipe 17 -6.5 17 -3 5");
        // Below y 40, so the unit did not run fast for the whole hold.
        Assert.True(army.transform.position.y < 40f);
        // The bar shows during the hold and is less than 0.7 full.
        Assert.True(bar.gameObject.activeInHierarchy && bar.fillAmount < 0.7f);
        var finger = GameObject.Find("FingerDemo(Clone)/Finger");
        Assert.Equal("ArmyCanvas(Clone)", finger.transform.parent.parent.name);
        Assert.Contains("FingerText: \"☝\"", host.Show());

        // Three seconds of walking refill it: the bar and the finger hide again.
        host.Execute("wait 3");
        Assert.False(bar.gameObject.activeInHierarchy);
        Assert.False(finger.activeInHierarchy);
        // TutorialObjective4 has moved on to index 1.
        Assert.Equal(1, Object.FindObjectOfType<TutorialObjective4>().tutorialIndex);

        // Its end, here with no star, puts the level's result up.
        CrossTheField(host);
        Assert.Contains("Title: \"Level failed\"", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void ANewPlayerWinsLevelThreeFromTheMapWithTheBarbarianSteeredByShortHeldSwipes()
    {
        // A new player's save on the map after levels 1 and 2: level 3 is open, its tutorial not seen.
        var host = Launch.AtMenu(player: user =>
        {
            user.isMapSceneDone = true;
            user.lastPlayedTutorialLevelNo = 2;
            user.lastUnlockedLevelNo = 3;
            foreach (var level in user.levels.Where(l => l.levelID <= 3)) level.isUnlocked = true;
        });
        host.Execute("click PlayButton");
        host.Execute("wait 1");
        // The node with dump index [2] is level 3 here, as the preview's title confirms.
        host.Execute("click MapItem(Clone)[2]");
        host.Execute("wait 1");
        Assert.Contains("Title: \"Level - 3\"", host.Show());
        host.Execute("click PlayButton");
        host.Execute("wait 3");
        Assert.Contains("BubbleText: \"Drag the barbarian with your finger towards the main building\"", host.Show());
        host.Execute("click CloseButtonBubble");

        // Two held swipes of two seconds up from the bridge, a walk between them; then the unit
        // strikes the main building at (17, 55) until the clock runs out.
        Summon(host);
        host.Execute("swipe 17 -6.5 17 -2 2");
        host.Execute("wait 1.5");
        var unit = Game.Instance.armies.Single().transform;
        host.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture, "swipe {0} {1} {0} {2} 2", unit.position.x, unit.position.y, unit.position.y + 4));
        // Seventeen seconds let the unit strike the main building until the clock ends, and the
        // level ends Completed.
        host.Execute("wait 17");
        Assert.Equal(GameStatus.Completed, Game.Instance.status);
        host.Execute("click ChestButton");
        host.Execute("wait 2");
        host.Execute("click ChestButton");
        host.Execute("wait 0.5");
        var won = host.Show();
        Assert.Contains("Title: \"Level completed\"", won);
        Assert.Contains("StarToggle1: [x] toggle", won);
        var user = UserService.Instance.user;
        Assert.True(user.levels.Find(l => l.levelID == 3).starCount >= 1);
        // The win unlocks level 4.
        Assert.True(user.levels.Find(l => l.levelID == 4).isUnlocked);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void LevelFivesTutorialLeadsFromThePowerUpButtonThroughTheListToAFireballOnTheTrenchThenGivesTheLevelBack()
    {
        // Reached from the map after level 4, with one fireball from an earlier chest.
        var host = Play(5, user =>
        {
            NavigationService.Instance.sceneType = SceneType.GameScene;
            user.lastUnlockedLevelNo = 5;
            user.lastPlayedTutorialLevelNo = 4;
            user.powerUps.Find(p => p.type == PowerUpType.Fireball).count = 1;
        });
        host.Execute("wait 1.5");
        Assert.Contains("BubbleText: \"Choose the right target to use your fireball spell: tap the Power Up button\"", host.Show());
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        // The arrow now points at the Power Up button.
        Assert.Contains("PowerUpButton: [button] \"Power Up\"\n  ArrowText: \"▼\"", host.Show().Replace("\r", ""));

        // The first press only moves the tutorial on; its bubble's OK opens the list, where only the fireball can be used.
        host.Execute("click PowerUpButton");
        host.Execute("wait 1");
        Assert.Contains("BubbleText: \"Pick the fireball from the list\"", host.Show());
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        Assert.True(GameObject.Find("PowerUpSelectionPanel(Clone)/Arrow").activeSelf);
        var list = Object.FindObjectsOfType<PowerUpItem>();
        // Only the fireball's item shows a Use button.
        Assert.Equal(PowerUpType.Fireball, Assert.Single(list, i => i.useButton.gameObject.activeSelf).powerUp.type);

        host.Execute("click UseButton");
        host.Execute("wait 1");
        var chosen = host.Show();
        Assert.Contains("BubbleText: \"Tap the fireball, then drag it onto a building and lift your finger\"", chosen);
        Assert.DoesNotContain("POWER UP SELECTION", chosen);
        // Use closes the list and marks the fireball as selected in the user record.
        Assert.True(UserService.Instance.user.powerUps.Find(p => p.type == PowerUpType.Fireball).isSelected);
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        var icon = GameObject.Find("PowerUps").transform.GetChild(0);
        Assert.Equal(PowerUpType.Fireball, icon.GetComponent<PowerUpSummonItem>().powerUp.type);
        Assert.True(icon.GetChild(6).gameObject.activeSelf);

        // The right target: the archer trench at (17, 34).
        var trench = Building(EnemyBuildingType.GoblinArcherTrench);
        int hitPoints = trench.enemyBuilding.hitPoint;
        host.Execute("click PowerUpSummonItem(Clone)[2]");
        host.Execute("wait 0.5");
        // The fireball is dragged from (10, 30) onto the trench at (17, 34).
        host.Execute("swipe 10 30 17 34");
        host.Execute("wait 1");
        Assert.True(trench.enemyBuilding.hitPoint < hitPoints);
        // The only fireball is spent.
        Assert.Equal(0, UserService.Instance.user.powerUps.Find(p => p.type == PowerUpType.Fireball).count);
        Assert.Contains("BubbleText: \"Good shot! The fireball burns every building and goblin in its circle\"", host.Show());

        // Its OK gives the level back: the Barbarian is placed, the clock runs and the game pauses.
        host.Execute("click CloseButtonBubble");
        // The bubble's OK gives the level back, so Summon places the Barbarian as in any level.
        Summon(host);
        Assert.Contains("Barbarian(Clone): at (17, -6.5)", host.Show());
        Assert.Equal(CountdownStatus.Running, CountdownService.Instance.status);
        host.Execute("click PauseButton");
        Assert.Contains("Title: \"Paused\"", host.Show());
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void LevelTensTutorialGivesTheElfArcherFreeFromTheArmyListAndThenOpensTheBattle()
    {
        var host = Play(10, user =>
        {
            NavigationService.Instance.sceneType = SceneType.GameScene;
            user.lastUnlockedLevelNo = 10;
            user.lastPlayedTutorialLevelNo = 9;
        });
        host.Execute("wait 1.5");
        var bubble = host.Show();
        Assert.Contains("BubbleText: \"A comrade in arms: tap the Army button, the elf archer joins you for free\"", bubble);
        // The bubble disables the army icon.
        Assert.Contains("ArmySummonItem(Clone): [button, disabled]", bubble);
        host.Execute("click CloseButtonBubble");
        host.Execute("wait 1");
        Assert.Contains("ArmyButton: [button] \"Army\"\n  ArrowText: \"▼\"", host.Show().Replace("\r", ""));

        // The first press opens the list, where the still locked elf archer can be used.
        host.Execute("click ArmyButton");
        host.Execute("wait 1");
        Assert.True(GameObject.Find("ArmySelectionPanel(Clone)/Arrow").activeSelf);
        // Only the Elf Archer's item shows Use, although the save still has it locked.
        var elf = Object.FindObjectsOfType<ArmyItem>().Single(i => i.useButton.gameObject.activeSelf);
        Assert.Equal(ArmyType.ElfArcher, elf.army.type);
        Assert.False(elf.userArmy.isUnlocked);
        int gold = UserService.Instance.user.totalGold;

        host.Execute("click UseButton");
        // Use unlocks and selects the Elf Archer for free: the gold stays the same and the save
        // holds both flags.
        host.Execute("wait 2");
        var battle = host.Show();
        Assert.DoesNotContain("ARMY SELECTION", battle);
        // Two icons on the bar, each enabled with '1'.
        Assert.Contains("ArmySummonItem(Clone)[0]: [button] \"1\"\nArmySummonItem(Clone)[1]: [button] \"1\"", battle.Replace("\r", ""));
        // TutorialObjective6 is gone after this step.
        Assert.Null(Object.FindObjectOfType<TutorialObjective6>());
        var saved = JsonUtility.FromJson<UserData>(PlayerPrefs.GetString("UserData.json")).userArmies.Find(a => a.type == ArmyType.ElfArcher);
        Assert.True(saved.isUnlocked && saved.isSelected);
        Assert.Equal(gold, UserService.Instance.user.totalGold);

        host.Execute("click ArmySummonItem(Clone)[1]");
        host.Execute("tap 17 -8");
        // The second icon summons the Elf Archer.
        Assert.Equal(ArmyType.ElfArcher, Game.Instance.armies.Single().GetComponent<ArmyController>().army.type);
        Assert.Empty(Runtime.Errors);
    }

    [Fact]
    public void AFlameThrowerBurnsTheUnitsInItsReachTimeAfterTime()
    {
        var host = Play(6);
        var army = Summon(host);
        var unit = army.GetComponent<ArmyController>().army;
        // Facing down, two tiles above the unit.
        Object.FindObjectOfType<GameController>().CreateEnemyBuilding(new LevelEnemyBuilding
            { type = EnemyBuildingType.GoblinFlameThrower, levelNo = 1, position = new Vector2(22, 0), unitDirection = UnitDirection.Down });
        var flame = Building(EnemyBuildingType.GoblinFlameThrower);
        host.Execute("wait 1");
        // After one second the unit is in the flame thrower's areaDmgList.
        Assert.Contains(army.GetComponent<IUnitController>(), flame.areaDmgList);
        int full = unit.hitPoint;
        host.Execute("wait 4");
        // Over 4 more seconds it loses at least 2 * 8 = 16 hit points, so the flame strikes it
        // more than once.
        Assert.True(unit.hitPoint <= full - 2 * 8);
        Assert.Empty(Runtime.Errors);
    }
}
