/// <summary>
/// The enemy kinds a level places. Each name is also the name of the unit's data asset and
/// portrait under Resources.
/// </summary>
public enum EnemyType
{
    /// <summary>
    /// Enemy sorts by id, so this order only numbers the names.
    /// </summary>
    GoblinKnife,
    GoblinSword,
    GoblinSpear,
    GoblinArcher,
    GoblinSling,
    GoblinBomber,
    GoblinBrute,
    GoblinBat,
    GoblinBonus
}

/// <summary>
/// Each building's name keys its data under Datas/EnemyBuildings/.
/// </summary>
public enum EnemyBuildingType
{
    GoblinBase,
    GoblinMainBuilding,
    GoblinFence,
    GoblinFenceSide,
    GoblinFenceGate,
    GoblinFenceBroken,
    GoblinFenceSideBroken,
    GoblinArcherTower,
    GoblinArcherBase,
    GoblinArcherTrench,
    GoblinKnifeBase,
    GoblinSwordBase,
    GoblinSpearBase,
    GoblinBomberBase,
    GoblinBatBase,
    GoblinRockBase,
    GoblinBonusBase,
    GoblinFireballTower,
    /// <summary>
    /// The flame and air throwers burst for EnemyBuilding.duration and deal damage every period
    /// seconds.
    /// </summary>
    GoblinFlameThrower,
    GoblinAirThrower,
    GoblinMortar,
    GoblinMultiMortar,
    GoblinObstacle,
    GoblinCampFire,
    GoblinCactus01,
    GoblinCactus02,
    GoblinRock01,
    GoblinRock02,
    GoblinRock03,
    GoblinTree01,
    GoblinTree02
}

/// <summary>
/// Each trap's name keys its data under Datas/EnemyTraps/, and EnemyTrap sorts by id.
/// </summary>
public enum EnemyTrapType
{
    GoblinHole,
    GoblinStake,
    /// <summary>
    /// In ArmyController.Slide, a unit on a slider moves at three times its first speed.
    /// </summary>
    GoblinSlider,
    GoblinRocket,
    GoblinMine,
    GoblinMine01,
    GoblinMine02,
    GoblinMine03,
    GoblinQuickSand,
    GoblinToxicArea,
    GoblinFinalWP
}

/// <summary>
/// The one boss kind names both EnemyBoss and EnemyBossUnit data.
/// </summary>
public enum EnemyBossType
{
    Goblin
}
