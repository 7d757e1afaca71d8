/*
 * Builds and saves three level definitions, numbered 118 to 120, on LevelService. Each method
 * follows the same fixed order: construct a Level with its number and settings, pass it through
 * LevelTextsAdder and keep the returned instance, place enemy buildings and enemies on it by
 * Vector2 coordinates, then hand it to Save. The methods use only local variables and do not call
 * each other; what links them is the same set of helper calls on this service. Vector2 comes from
 * UnityEngine, which is the reason for this using directive.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    

    /// <summary>
    /// Defines level 118. The only enemies it creates are the GoblinBat values passed to the three
    /// bat bases; everything else is three mortars and 54 fence pieces, so 60 buildings in all.
    /// </summary>
    void Level118()
    {
        // The first argument matches the method's number, 118. The float is 45f here against 60f
        // in levels 119 and 120. The three integers after LevelType.Classic are 40, 40, 40 here,
        // 40, 40, 41 in level 119 and 40, 41, 41 in level 120.
        Level level = new Level(118, 45f, LevelType.Classic, 40, 40, 40, 5);
        // LevelTextsAdder returns a Level and the result replaces the local, so every later call
        // works on, and Save receives, whatever instance it returned rather than the one just
        // constructed.
        level = LevelTextsAdder(level);
        // Each bat base gets its own CreateEnemy result as the last argument, a GoblinBat with the
        // same 5 and Agressive settings. The three bases sit at x 10, 34 and 22, with the middle
        // one six units higher at y 60 instead of 54.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(10, 54), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(34, 54), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(22, 60), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));

        // The mortars are called without an enemy argument. Their x values of 12, 32 and 22 line
        // up with the bat bases. The middle mortar is at y 55, below the middle base at 60, while
        // the outer two are at y 62, above the outer bases at 54.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(12, 62), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(32, 62), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(22, 55), UnitDirection.None, 5);

        // Fence pieces pass 1 as the integer where the other buildings pass 5. The 54 calls form
        // three bands of 18, starting at y 10, 24 and 38. In each band, GoblinFenceSide pieces
        // stand in pairs five units apart in y at x 1, 11, 21, 32 and 43, with GoblinFence pieces
        // between them. This first band spans y 10 to 18, with fences at y 11 and 17.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(1, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(1, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 17), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9, 11), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 17), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 11), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 11), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(21, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(21, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 17), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(35, 11), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(43, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(43, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39, 17), UnitDirection.None, 1);
        // The second band repeats the first band 14 units higher, with sides at y 24 and 29 or 27
        // and 32 and fences at y 25 and 31. Most x values repeat exactly; a few shift by one, such
        // as 13 here against 14 in the first band.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(1, 24), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(1, 29), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9, 25), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 27), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(13, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 25), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 25), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(21, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(21, 27), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 24), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 29), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(35, 25), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(43, 24), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(43, 29), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39, 31), UnitDirection.None, 1);
        // The third band sits another 14 units up, spanning y 38 to 46. Its top edge stays below
        // the mortars and bat bases, whose lowest y is 54.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(1, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(1, 43), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9, 39), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 41), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 39), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 39), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(21, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(21, 41), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 43), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(35, 39), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(43, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(43, 43), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 45), UnitDirection.None, 1);

        // Save is the last step and receives the level with all 60 buildings placed above.
        Save(level);
    }
    /// <summary>
    /// Defines level 119, made up of one GoblinMainBuilding, two archer towers and 33 foot enemies.
    /// The enemies come in three groups of 11, and each group is placed on a single point on the
    /// line x = 22.
    /// </summary>
    void Level119()
    {
        // This call takes the same argument layout as level 118, but with 60f and 41 as the last
        // of the three integers.
        Level level = new Level(119, 60f, LevelType.Classic, 40, 40, 41, 5);
        level = LevelTextsAdder(level);
        // The main building sits at (22, 60), higher in y than all three enemy groups at y 15, 30
        // and 45.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 5);
        // Each group of 11 starts with one Guard enemy followed by ten Agressive ones, all given
        // the same position and the same 5. The archers stand at y 30, between the slings at 15
        // and the spears at 45.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        // The slings are the lowest group, at (22, 15). The number of lines is the group size: 1
        // Guard plus 10 Agressive gives 11.
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        // The spears are the group nearest the main building, at y 45, which is 15 units below it.
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22, 45), 5, EnemyAiType1.Agressive);
        // The two archer towers sit at x 10 and 34, which is 12 units either side of the main
        // building's x of 22, and both are at y 55.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(10, 55), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(34, 55), UnitDirection.None, 5);

        Save(level);
    }
    /// <summary>
    /// Defines level 120. It places an archer tower ringed by six fence pieces at (22, 25), three
    /// bat bases at y 60, and three groups of 11 archers side by side at y 15.
    /// </summary>
    void Level120()
    {
        // This level uses 60f like level 119, but 41 for the last two of the three integers.
        Level level = new Level(120, 60f, LevelType.Classic, 40, 41, 41, 5);
        level = LevelTextsAdder(level);
        // This tower is the centre of the ring of six fence pieces that follows.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22, 25), UnitDirection.None, 5);

        // The four GoblinFence pieces sit 3 units from the tower at (22, 25) in both x and y; for
        // example, (19, 22) is (22 − 3, 25 − 3). The two GoblinFenceSide pieces sit 5 units to
        // either side at the tower's own y. Moving the tower means moving all six pieces by the
        // same offset to keep them around it.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 25), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 25), UnitDirection.None, 1);

        // The bat bases are at x 12, 22 and 32, all at y 60. As in level 118, each one is given
        // its own GoblinBat from CreateEnemy.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(12, 60), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(22, 60), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(32, 60), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));

        // The three archer groups use the same x values as the bat bases, 12, 22 and 32, all at y
        // 15. As in level 119, each group is one Guard followed by ten Agressive at a single
        // point, for 33 archers in all.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 15), 5, EnemyAiType1.Agressive);

        // This is the middle group, on the same x of 22 as the fenced tower at (22, 25) and the
        // middle bat base at (22, 60).
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22, 15), 5, EnemyAiType1.Agressive);

        // This group at x 32 lines up with the third bat base at (32, 60).
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 15), 5, EnemyAiType1.Agressive);
        // Save is called right after the last archer, with the level holding 10 buildings (one
        // tower, six fence pieces and three bat bases) and 33 enemies.
        Save(level);
    }
}
