using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class DataTests
{
    static void AssertSortedBy<T>(List<T> list, Func<T, int> key) where T : class
    {
        var keys = list.Where(x => x != null).Select(key).ToList();
        Assert.NotEmpty(keys);
        Assert.Equal(keys.OrderBy(k => k), keys);
    }

    static void AssertRow(IUnit unit, UnitLevel level, int levelNo, int attackPoint)
    {
        Assert.NotNull(level);
        Assert.Equal(levelNo, level.levelNo);
        Assert.Equal(level.hitPoint, unit.hitPoint);
        Assert.Equal(level.attackPoint, attackPoint);
    }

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

        var placedEnemies = levels.SelectMany(l => l.enemies.Concat(l.enemyBuildings.Where(b => b.summonEnemy != null).Select(b => b.summonEnemy)));
        foreach (var placed in placedEnemies)
        {
            var enemy = enemies.Read(placed.type, placed.levelNo);
            Assert.Equal(placed.type, enemy.type);
            AssertRow(enemy, enemy.level, placed.levelNo, enemy.attackPoint);
            Assert.All(enemy.properties, p => Assert.NotNull(properties.Read(p)));
        }
        foreach (var placed in levels.SelectMany(l => l.enemyBuildings))
        {
            var building = buildings.Read(placed.type, placed.levelNo);
            Assert.Equal(placed.type, building.type);
            AssertRow(building, building.level, placed.levelNo, building.attackPoint);
            Assert.All(building.properties, p => Assert.NotNull(properties.Read(p)));
        }
        foreach (var placed in levels.SelectMany(l => l.enemyTraps))
        {
            var trap = traps.Read(placed.type, placed.levelNo);
            Assert.Equal(placed.type, trap.type);
            AssertRow(trap, trap.level, placed.levelNo, trap.attackPoint);
        }

        // ReadAll gives the shared assets in order; a read is a copy carrying its own level.
        var allEnemies = enemies.ReadAll();
        AssertSortedBy(allEnemies, e => e.id);
        Assert.Equal(Enum.GetValues(typeof(EnemyType)).Cast<EnemyType>(), allEnemies.Where(e => e != null).Select(e => e.type));
        var asset = allEnemies.Find(e => e != null && e.type == EnemyType.GoblinSword);
        var copy = enemies.Read(EnemyType.GoblinSword, 5);
        Assert.NotSame(asset, copy);
        Assert.True(copy.hitPoint > asset.hitPoint);
        Assert.Null(asset.level);
        var allBuildings = buildings.ReadAll();
        AssertSortedBy(allBuildings, b => b.id);
        Assert.Equal(Enum.GetValues(typeof(EnemyBuildingType)).Length, allBuildings.Count);
        var allTraps = traps.ReadAll();
        AssertSortedBy(allTraps, t => t.id);
        Assert.Equal(Enum.GetValues(typeof(EnemyTrapType)).Length, allTraps.Count);
    }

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
            int top = armies.Read(userArmy.type).levels.Count;
            for (int levelNo = 1; levelNo <= top; levelNo++)
            {
                userArmy.levelNo = levelNo;
                var army = armies.Read(userArmy.type);
                Assert.Equal(userArmy.type, army.type);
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
                Assert.Equal(userPowerUp.type, powerUp.type);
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
                users.getUserArmy(commander.armyType).levelNo = commander.level.levelNo;
                Assert.Equal(commander.level.levelNo, armies.Read(commander.armyType).level.levelNo);
                foreach (var userPowerUp in users.user.powerUps.Where(p => powerUps.Read(p.type).userType != UnitType.EnemyBoss))
                {
                    userPowerUp.levelNo = commander.level.levelNo;
                    Assert.Equal(commander.level.levelNo, powerUps.Read(userPowerUp.type).level.levelNo);
                }
                Assert.Equal(commander.abilityPowerUpType, powerUps.Read(commander.abilityPowerUpType).type);
            }
        }

        // Every shop entry, and the power-up each power-up entry sells at the user's level.
        foreach (ShopType type in Enum.GetValues(typeof(ShopType)))
        {
            var shop = shops.Read(type);
            Assert.Equal(type, shop.type);
            Assert.False(string.IsNullOrEmpty(shop.name) || string.IsNullOrEmpty(shop.nameTr));
            Assert.True(shop.goldValue > 0);
            if (shop.category == ShopCategory.PowerUp)
                Assert.Equal(shop.powerUpType, powerUps.Read(shop.powerUpType).type);
        }

        // The boss, its unit and the bullet its fireball power-up fires.
        var boss = Singleton<EnemyBossService>.Instance.Read(EnemyBossType.Goblin);
        Assert.Equal(AnimationType.Idle, boss.animationType);
        var bossUnit = Singleton<EnemyBossUnitService>.Instance.Read(EnemyBossType.Goblin, 1);
        AssertRow(bossUnit, bossUnit.level, 1, bossUnit.attackPoint);
        var fireball = powerUps.Read(PowerUpType.GoblinBossFireBall);
        var bullet = Singleton<BulletService>.Instance.Read(fireball.bulletType);
        Assert.Equal(fireball.bulletType, bullet.type);

        AssertSortedBy(armies.ReadAll(), a => a.id);
        AssertSortedBy(powerUps.ReadAll(), p => p.id);
        AssertSortedBy(commanders.ReadAll(), c => (int)c.type);
        AssertSortedBy(shops.ReadAll(), s => (int)s.type);
        Assert.Equal(Enum.GetValues(typeof(ShopType)).Length, shops.ReadAll().Count);

        // The achievements, in type order, each later one depending on the one before it.
        var achievements = Singleton<AchievementService>.Instance.achievements;
        Assert.Equal(Enum.GetValues(typeof(AchievementType)).Cast<AchievementType>(), achievements.Select(a => a.type));
        Assert.Contains(AchievementType.Collect100Coin, achievements.Single(a => a.type == AchievementType.Collect1000Coin).dependencies);
    }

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
        Assert.Null(Singleton<PowerUpService>.Instance.Read(PowerUpType.Ability_Viking).level);
    }
}
