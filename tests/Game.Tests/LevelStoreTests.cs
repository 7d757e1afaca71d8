/*
 * Reads the stored levels through LevelService after a fresh start: one level's enemies,
 * buildings, trap, time and gold; the whole list and what follows a given level; and the texts in
 * the saved language.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelStoreTests
{
    [Fact]
    public void StoredLevel8ReadsBackWithItsEnemyBuildingsAndTrap()
    {
        Launch.Restart(Launch.NewSaveFolder());
        Launch.Startup();

        var level = LevelService.Instance.Read(8);

        var enemy = Assert.Single(level.enemies);
        Assert.Equal(EnemyType.GoblinKnife, enemy.type);
        Assert.Equal(new Vector2(25, 20), enemy.position);
        Assert.Equal(3, enemy.levelNo);
        Assert.Equal(EnemyAiType1.Agressive, enemy.aiType1);
        Assert.Equal(15, level.enemyBuildings.Count);
        Assert.Equal(EnemyBuildingType.GoblinBase, level.enemyBuildings.Last().type);
        var trap = Assert.Single(level.enemyTraps);
        Assert.Equal(EnemyTrapType.GoblinHole, trap.type);
        Assert.Equal(new Vector2(15, 16), trap.position);
        Assert.Equal(40f, level.totalTime);
        Assert.Equal(new[] { 3, 3, 4, 5 }, new[] { level.starGold1, level.starGold2, level.starGold3, level.chestGold });
        Assert.False(string.IsNullOrEmpty(level.name));
    }

    [Fact]
    public void ReadAllGivesEveryLevelInIdOrderAndNextLevelFollowsTheCurrent()
    {
        Launch.Restart(Launch.NewSaveFolder());
        Launch.Startup();
        var service = LevelService.Instance;

        var all = service.ReadAll();

        Assert.Equal(Enumerable.Range(1, 130), all.Select(l => l.id));
        // Cast<object> lets the three lists of different element types be joined, so a level
        // passes when it has at least one building, enemy or trap.
        Assert.All(all, l => Assert.NotEmpty(l.enemyBuildings.Cast<object>().Concat(l.enemies).Concat(l.enemyTraps)));
        // Index 6 is level id 7, as the list starts at id 1, so the next level is 8.
        service.level = all[6];
        Assert.Equal(8, service.ReadNextLevel().id);
        // Index 129 is the last level, id 130, which has no next level.
        service.level = all[129];
        Assert.Null(service.ReadNextLevel());
    }

    [Fact]
    public void LevelTextsFollowTheUsersLanguageAcrossARestart()
    {
        var folder = Launch.NewSaveFolder();
        Launch.Restart(folder);
        Launch.Startup();
        Assert.Equal("Greetings", LevelService.Instance.Read(1).name);
        var users = UserService.Instance;
        users.user.language = Language.Turkish;
        users.Save(users.user);
        Runtime.Step();

        // The restart reuses the same folder, so the next start reads the saved Turkish language
        // back and level 1's name and hint come out in Turkish.
        Launch.Restart(folder);
        Launch.Startup();

        var level = LevelService.Instance.Read(1);
        Assert.Equal("Sıcak bir karşılama", level.name);
        Assert.Equal("Barbarı köprüye yerleştir ve parmağınla hareket ettir", level.hint);
    }
}
