/*
 * Builds and saves the layouts of levels 121, 122 and 123, one private method per level, by
 * placing enemy buildings and enemies at fixed map coordinates on a new Level. Every method
 * follows the same order: construct the Level, pass it through LevelTextsAdder and keep the
 * returned value, add content with AddEnemyBuilding or AddEnemy, then call Save. Level 121 is a
 * base behind three rows of fences and bat bases, while 122 and 123 share one diamond of towers
 * around a stacked group of units, differing only in tower and unit type. The EnemyAiType name
 * used here is an alias for EnemyAiType1.
 */
using UnityEngine;
using EnemyAiType = EnemyAiType1;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Places one GoblinMainBuilding and, for each of the rows at y = 15, 30 and 45, a set of
    /// GoblinFence pieces and six GoblinBatBase buildings; all bat bases share the x positions 2,
    /// 10, 18, 26, 34 and 42, so the bases line up vertically across the three rows.
    /// </summary>
    private void Level121()
    {
        // The first three values after the map size differ between these levels (41, 41, 41 here,
        // then 41, 41, 42 and 41, 42, 42), so changing one level's numbers does not affect the
        // others.
        Level level = new Level(121, 60, LevelType.Classic, 41, 41, 41, 5);
        // The result is assigned back to level, so every later call in this method works on
        // whatever Level LevelTextsAdder returns rather than on the one just constructed.
        level = LevelTextsAdder(level);
        // The main building sits at y = 60, above all three rows at y = 15, 30 and 45.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 5);
        // The first row has nine fences at x = 0, 4, 15, 20, 25, 30, 35, 40 and 44, with a wider
        // gap between 4 and 15 than in the later rows.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(35, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 15), UnitDirection.None, 1);
        // Each bat base receives its own CreateEnemy result as an extra argument, so every call
        // builds a separate GoblinBat description with level 5 and Agressive AI rather than
        // sharing one instance across bases.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(2, 15), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(10, 15), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(18, 15), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(26, 15), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(34, 15), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(42, 15), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        // The second row also has nine fences, but at x = 0, 4, 9, ... 34 in steps of 5 and then
        // 44, leaving an opening between 34 and 44.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(2, 30), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(10, 30), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(18, 30), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(26, 30), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(34, 30), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(42, 30), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        // The third row has eight fences: x = 19 is left out compared with the second row, opening
        // a gap between 14 and 24 in addition to the one between 34 and 44.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(2, 45), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(10, 45), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(18, 45), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(26, 45), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(34, 45), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(42, 45), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType.Agressive));
        // Save is the last call, so every building and enemy is added to the level before it runs;
        // 18 bat bases, 26 fences and the main building go in here.
        Save(level);
    }
    /// <summary>
    /// Places eight archer towers and eleven archers; the tower layout is copied exactly by
    /// Level123, so a coordinate change here should be mirrored there to keep the two levels
    /// matching.
    /// </summary>
    private void Level122()
    {
        // Matches Level121's constructor call except for the 42 in the fourth argument.
        Level level = new Level(122, 60, LevelType.Classic, 41, 41, 42, 5);
        level = LevelTextsAdder(level);        
        // The eight towers all lie at Manhattan distance 12 from (22, 37); for example (28, 43)
        // gives 6 + 6 = 12 and (34, 37) gives 12 + 0 = 12, forming a diamond with points 6 apart
        // along each axis.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22, 49), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(28, 43), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(34, 37), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(28, 31), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22, 25), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(16, 43), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(10, 37), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(16, 31), UnitDirection.None, 5);        
        // All eleven archers are placed on the same point (22, 38), one unit above the diamond's
        // centre; this first one is the only one with Guard AI.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Guard);
        // The remaining ten archers use Agressive AI; adding or removing a line here changes the
        // group size directly, since nothing else sets a count.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        Save(level);
    }
    /// <summary>
    /// Mirrors Level122 with GoblinFireballTower in place of GoblinArcherTower and GoblinBomber in
    /// place of GoblinArcher; coordinates, levels and the AI split are unchanged.
    /// </summary>
    private void Level123()
    {
        // Differs from Level122's constructor call only in the third argument, 42 instead of 41.
        Level level = new Level(123, 60, LevelType.Classic, 41, 42, 42, 5);
        level = LevelTextsAdder(level);        
        // Same eight-point diamond as Level122, each tower at Manhattan distance 12 from (22, 37).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(22, 49), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(28, 43), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(34, 37), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(28, 31), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(22, 25), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(16, 43), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(10, 37), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(16, 31), UnitDirection.None, 5);  
        // As in Level122, one Guard unit and then ten Agressive units are stacked at (22, 38),
        // giving eleven bombers in all.
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 38), 5, EnemyAiType.Agressive);
        Save(level);
    }    
}
