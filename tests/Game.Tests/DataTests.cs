/*
 * Checks that every level row the game's data promises can actually be read: units, buildings and
 * traps the 130 levels place, the user's armies, power-ups and commanders at each level they can
 * reach, and UnityException for levels with no row. Each test first restarts the engine over a new
 * save folder and runs Launch.Startup, which must come before any service read. Enemy, building
 * and trap reads take the level as an argument. Army, power-up and commander reads take it from
 * the user's record in UserService, so those loops write levelNo on the record and read again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class DataTests
{
    /// <summary>
    /// Passes when the unit carries a row for the expected level number and both its hit points and
    /// the attack point handed in match that row; every caller passes the unit's own attackPoint,
    /// so a unit whose stats were not taken from its row fails here.
    /// </summary>
    static void AssertRow(IUnit unit, UnitLevel level, int levelNo, int attackPoint)
    {
        Assert.NotNull(level);
        Assert.Equal(levelNo, level.levelNo);
        Assert.Equal(level.hitPoint, unit.hitPoint);
        Assert.Equal(level.attackPoint, attackPoint);
    }

    /// <summary>
    /// Reads each placed enemy, building and trap at the levelNo its level places it at.
    /// </summary>
    [Fact]
    public void EveryEnemyBuildingAndTrapOfThe130LevelsReadsAtItsLevel()
    {
        Launch.Restart(Launch.NewSaveFolder());
        Launch.Startup();
        var enemies = Singleton<EnemyService>.Instance;
        var buildings = Singleton<EnemyBuildingService>.Instance;
        var traps = Singleton<EnemyTrapService>.Instance;
        var properties = Singleton<PropertyService>.Instance;
        var levels = LevelService.Instance.ReadAll();
        Assert.Equal(130, levels.Count);

        // Enemies come from two places: those placed on a level and those a placed building
        // summons; buildings with no summonEnemy are filtered out before Select, so no null
        // reaches Read.
        var placedEnemies = levels.SelectMany(l => l.enemies.Concat(l.enemyBuildings.Where(b => b.summonEnemy != null).Select(b => b.summonEnemy)));
        foreach (var placed in placedEnemies)
        {
            var enemy = enemies.Read(placed.type, placed.levelNo);
            AssertRow(enemy, enemy.level, placed.levelNo, enemy.attackPoint);
            // Every property the enemy lists must also resolve in PropertyService; traps below are
            // not checked for properties.
            Assert.All(enemy.properties, p => Assert.NotNull(properties.Read(p)));
        }
        foreach (var placed in levels.SelectMany(l => l.enemyBuildings))
        {
            var building = buildings.Read(placed.type, placed.levelNo);
            AssertRow(building, building.level, placed.levelNo, building.attackPoint);
            Assert.All(building.properties, p => Assert.NotNull(properties.Read(p)));
        }
        foreach (var placed in levels.SelectMany(l => l.enemyTraps))
        {
            var trap = traps.Read(placed.type, placed.levelNo);
            AssertRow(trap, trap.level, placed.levelNo, trap.attackPoint);
        }

        // A read is a copy carrying its own level.
        var asset = enemies.ReadAll().Find(e => e != null && e.type == EnemyType.GoblinSword);
        var copy = enemies.Read(EnemyType.GoblinSword, 5);
        Assert.NotSame(asset, copy);
        // At level 5 the copy's hit points exceed the stored asset's, which keeps its own values
        // and no level.
        Assert.True(copy.hitPoint > asset.hitPoint);
        Assert.Null(asset.level);
        // One asset per enum value: the ReadAll counts equal the number of EnemyBuildingType and
        // EnemyTrapType values.
        Assert.Equal(Enum.GetValues(typeof(EnemyBuildingType)).Length, buildings.ReadAll().Count);
        Assert.Equal(Enum.GetValues(typeof(EnemyTrapType)).Length, traps.ReadAll().Count);
    }

    /// <summary>
    /// Walks every row of each user army, power-up and commander by setting levelNo on the record
    /// and reading again, from 1 up to the number of rows the type has.
    /// </summary>
    [Fact]
    public void ArmiesPowerUpsAndCommandersReadAtEveryLevelAUserCanReach()
    {
        Launch.Restart(Launch.NewSaveFolder());
        Launch.Startup();
        var users = UserService.Instance;
        var armies = Singleton<ArmyService>.Instance;
        var powerUps = Singleton<PowerUpService>.Instance;
        var commanders = Singleton<CommanderService>.Instance;
        var shops = Singleton<ShopService>.Instance;

        foreach (var userArmy in users.user.userArmies)
        {
            // top is the length of the type's levels list, read once before the loop; five rows,
            // for example, gives reads at levels 1 to 5.
            int top = armies.Read(userArmy.type).levels.Count;
            for (int levelNo = 1; levelNo <= top; levelNo++)
            {
                userArmy.levelNo = levelNo;
                var army = armies.Read(userArmy.type);
                AssertRow(army, army.level, userArmy.levelNo, army.attackPoint);
            }
        }
        foreach (var userPowerUp in users.user.powerUps)
        {
            int top = powerUps.Read(userPowerUp.type).levels.Count;
            for (int levelNo = 1; levelNo <= top; levelNo++)
            {
                userPowerUp.levelNo = levelNo;
                var powerUp = powerUps.Read(userPowerUp.type);
                Assert.Equal(userPowerUp.levelNo, powerUp.level.levelNo);
                Assert.Equal(powerUp.level.attackPoint, powerUp.attackPoint);
            }
        }

        // A commander's upgrade lifts its army and the player's power-ups to its level, as
        // CommanderPanel does, so each of those has that level's row too.
        foreach (var userCommander in users.user.commanders)
        {
            int top = commanders.Read(userCommander.type).levels.Count;
            for (int levelNo = 1; levelNo <= top; levelNo++)
            {
                userCommander.levelNo = levelNo;
                var commander = commanders.Read(userCommander.type);
                Assert.Equal(userCommander.levelNo, commander.level.levelNo);
                // The army is lifted by writing its levelNo on the record; the read that follows
                // must then find a row at that level.
                users.getUserArmy(commander.armyType).levelNo = commander.level.levelNo;
                Assert.Equal(commander.level.levelNo, armies.Read(commander.armyType).level.levelNo);
                // Power-ups whose userType is EnemyBoss are left out and keep their level.
                foreach (var userPowerUp in users.user.powerUps.Where(p => powerUps.Read(p.type).userType != UnitType.EnemyBoss))
                {
                    userPowerUp.levelNo = commander.level.levelNo;
                    Assert.Equal(commander.level.levelNo, powerUps.Read(userPowerUp.type).level.levelNo);
                }
                // The commander's ability power-up only has to be readable at whatever level the
                // record holds.
                Assert.NotNull(powerUps.Read(commander.abilityPowerUpType));
            }
        }

        // Every shop entry, and the power-up each power-up entry sells at the user's level.
        foreach (ShopType type in Enum.GetValues(typeof(ShopType)))
        {
            var shop = shops.Read(type);
            // Only PowerUp entries name a power-up; the other categories' powerUpType is not read.
            if (shop.category == ShopCategory.PowerUp)
                Assert.NotNull(powerUps.Read(shop.powerUpType));
        }

        // The boss, its unit and the bullet its fireball power-up fires.
        Assert.NotNull(Singleton<EnemyBossService>.Instance.Read(EnemyBossType.Goblin));
        var bossUnit = Singleton<EnemyBossUnitService>.Instance.Read(EnemyBossType.Goblin, 1);
        AssertRow(bossUnit, bossUnit.level, 1, bossUnit.attackPoint);
        var fireball = powerUps.Read(PowerUpType.GoblinBossFireBall);
        Assert.NotNull(Singleton<BulletService>.Instance.Read(fireball.bulletType));
        Assert.Equal(Enum.GetValues(typeof(ShopType)).Length, shops.ReadAll().Count);

        // The achievements, each later one depending on the one before it.
        var achievements = Singleton<AchievementService>.Instance.achievements;
        // Only one pair is checked: Collect1000Coin needs Collect100Coin.
        Assert.Contains(AchievementType.Collect100Coin, achievements.Single(a => a.type == AchievementType.Collect1000Coin).dependencies);
    }

    /// <summary>
    /// The first four reads pass a level with no row directly; the last three write it on the
    /// record first, unsaved, and the next Read picks it up there.
    /// </summary>
    [Fact]
    public void ALevelNumberAUnitDoesNotHaveThrows()
    {
        Launch.Restart(Launch.NewSaveFolder());
        Launch.Startup();
        var users = UserService.Instance;

        Assert.Throws<UnityException>(() => Singleton<EnemyService>.Instance.Read(EnemyType.GoblinKnife, 6));
        Assert.Throws<UnityException>(() => Singleton<EnemyBuildingService>.Instance.Read(EnemyBuildingType.GoblinFence, 2));
        Assert.Throws<UnityException>(() => Singleton<EnemyTrapService>.Instance.Read(EnemyTrapType.GoblinHole, 2));
        Assert.Throws<UnityException>(() => Singleton<EnemyBossUnitService>.Instance.Read(EnemyBossType.Goblin, 0));

        users.getUserArmy(ArmyType.Barbarian).levelNo = 6;
        Assert.Throws<UnityException>(() => Singleton<ArmyService>.Instance.Read(ArmyType.Barbarian));
        users.getUserPowerUp(PowerUpType.Fireball).levelNo = 6;
        Assert.Throws<UnityException>(() => Singleton<PowerUpService>.Instance.Read(PowerUpType.Fireball));
        users.getUserCommander(CommanderType.Viking).levelNo = 6;
        Assert.Throws<UnityException>(() => Singleton<CommanderService>.Instance.Read(CommanderType.Viking));

        // A summoned power-up is read without a row, as PowerUpService allows.
        users.getUserPowerUp(PowerUpType.Ability_Viking).levelNo = 6;
        // Unlike Fireball at the same level 6, this read does not throw and returns a power-up
        // whose level stays null.
        Assert.Null(Singleton<PowerUpService>.Instance.Read(PowerUpType.Ability_Viking).level);
    }
}
