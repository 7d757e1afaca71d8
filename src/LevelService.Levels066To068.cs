/*
 * Builds and stores three fixed level layouts, for levels 66, 67 and 68, as part of LevelService.
 * Each method follows the same sequence. It constructs a Level whose first argument is the level
 * number and replaces it with the result of LevelTextsAdder. It then places enemies, enemy
 * buildings and traps at hard-coded Vector2 positions through AddEnemy, AddEnemyBuilding and
 * AddEnemyTrap, and finally passes the level to Save. Each method works only on its own local
 * level variable, and the using directive is there because every placement position is a
 * UnityEngine.Vector2.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Level 66 uses all three placement helpers: a row of five sword goblins, rock bases, an
    /// archer tower, a main building, short fences, two columns of stakes and a long vertical fence
    /// line at x 17. Every call receives the same level variable, so all objects go onto the one
    /// Level that Save is given.
    /// </summary>
    private void Level066()
    {
        // The first constructor argument, 66, matches the method's number. Keep the two in step
        // when copying this method for a new level, because nothing here checks them against each
        // other.
        var level = new Level(66, 25, LevelType.Classic, 22, 23, 23, 5);
        // The return value is assigned back to level, so every placement below and the final Save
        // act on whatever object LevelTextsAdder returns, not necessarily the one just
        // constructed. Moving placements above this line would put them on the constructed
        // instance, which differs from the saved one if a new object is returned.
        level = LevelTextsAdder(level);

        #region world objects

        // Five sword goblins stand on the row y 10, six units apart, at x 20, 26, 32, 38 and 44.
        // They all pass the same integer argument and the Agressive AI value, so changing one call
        // makes that unit differ from the rest of its row.
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(20, 10), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(26, 10), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(32, 10), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(38, 10), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(44, 10), 5, EnemyAiType1.Agressive);

        // Three rock bases are placed. The two at y 50 face Down, while the one at (4, 14) faces
        // Right, so direction is set for each building rather than for each type.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(4, 50), UnitDirection.Down, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(4, 14), UnitDirection.Right, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(33, 50), UnitDirection.Down, 4);

        // The archer tower at (22, 32) faces Right, while the main building at (23, 42) is given
        // UnitDirection.None. Both pass 5 as the integer argument, unlike the rock bases above,
        // which pass 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22, 32), UnitDirection.Right, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(23, 42), UnitDirection.None, 5);
        // Two fence pieces sit on y 10 at x 1 and 5, and three sit on y 14 at x 28, 32 and 36,
        // each four units apart in x.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 10), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5, 10), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 14), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 14), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 14), UnitDirection.Down, 1);
        // The first stake column is at x 12, with six stakes stepping down by 6 from y 36 to y 6.
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(12, 36), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(12, 30), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(12, 24), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(12, 18), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(12, 12), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(12, 6), UnitDirection.None, 1);
        // The second stake column is at x 39, with eight stakes stepping down by 6 from y 60 to y
        // 18. It reaches higher than the first column, which tops out at y 36.
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(39, 60), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(39, 54), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(39, 48), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(39, 42), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(39, 36), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(39, 30), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(39, 24), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(39, 18), UnitDirection.None, 1);

        // A vertical line at x 17 is built from GoblinFenceSide pieces every 4 units from y 4 to y
        // 52, which is 13 pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 4), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 8), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 16), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 24), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 28), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 32), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 36), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 40), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 44), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 48), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 52), UnitDirection.Down, 1);
        // At y 56 and y 64 the line switches to GoblinFence pieces, and no piece is placed at y
        // 60, so the column's 4-unit spacing has an 8-unit step here.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 56), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 64), UnitDirection.Down, 1);
        // The column resumes with GoblinFenceSide pieces at y 68, 72 and 76, returning to the
        // 4-unit step.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 68), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 72), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 76), UnitDirection.Down, 1);

        #endregion
        // Save is called once, after every placement, so it receives the fully populated level.
        Save(level);
    }

    /// <summary>
    /// Level 67 places only buildings and traps, with no AddEnemy calls: a grid of campfires, three
    /// rock bases on the top campfire row and a row of rockets above it.
    /// </summary>
    private void Level067()
    {
        // This uses the same construction pattern as Level066, with 67 as the level number. Apart
        // from that, only the fourth constructor argument differs from Level066 (23 instead of
        // 22).
        var level = new Level(67, 25, LevelType.Classic, 23, 23, 23, 5);
        level = LevelTextsAdder(level);

        #region world objects

        // The campfire grid has four columns at x 3, 16, 29 and 42, spaced 13 apart, and thirteen
        // rows from y 6 to y 54 in steps of 4, giving 52 campfires. Each row is a block of four
        // calls, one per column, so adding a row means adding four calls with the same y.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 6), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 6), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 6), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 6), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 10), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 14), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 14), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 14), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 14), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 18), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 22), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 26), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 30), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 34), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 38), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 42), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 46), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 50), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 50), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 50), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 50), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(3, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(16, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(29, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42, 54), UnitDirection.None, 1);

        // Each rock base sits 7 units to the right of one of the first three campfire columns, at
        // x 10, 23 and 36. They share the top campfire row, y 54, and all face Down with integer
        // argument 5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(10, 54), UnitDirection.Down, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(23, 54), UnitDirection.Down, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(36, 54), UnitDirection.Down, 5);

        // Four rockets sit at y 60, six units above the last campfire row, reusing the campfire
        // column x values 3, 16, 29 and 42.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(3,60), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(16,60), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29,60), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(42,60), UnitDirection.None, 1);


        #endregion
        // Save is called once, after all campfires, bases and rockets have been placed.
        Save(level);
    }
    /// <summary>
    /// Level 68 places rockets, fences, mines, fence-side columns, three bases and four enemies.
    /// Unlike Level066, every building and trap here passes UnitDirection.None.
    /// </summary>
    private void Level068()
    {
        // The second constructor argument is 35 here, against 25 in the other two levels, and the
        // sixth is 24 instead of 23.
        var level = new Level(68, 35, LevelType.Classic, 23, 23, 24, 5);
        level = LevelTextsAdder(level);

        #region world objects
        // Six rockets are placed in pairs 8 units apart vertically: x 12 at y 40 and 32, and x 29
        // and x 35 each at y 24 and 16.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(12, 40), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(12, 32), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29, 24), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29, 16), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(35, 24), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(35, 16), UnitDirection.None, 1);
        // Fences sit at x 5, 23 and 41, 18 apart, on the rows y 28 and y 12. Two more follow at y
        // 40 for x 23 and 41 only, leaving x 5 open on that row.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(41, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5, 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23, 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(41, 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(41, 40), UnitDirection.None, 1);
        // Each mine sits one unit left of a fence column, at x 4, 22 and 40, on y 15 and y 18.
        // That puts them 3 and 6 units above the y 12 fence row.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(4, 15), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22, 15), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(40, 15), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(4, 18), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22, 18), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(40, 18), UnitDirection.None, 1);
        // A column of twelve GoblinFenceSide pieces runs along x 16, every 4 units from y 12 to y
        // 56.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 16), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 24), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 44), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 52), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 56), UnitDirection.None, 1);
        // Three short columns of three pieces each stand at x 8, 27 and 37. Each covers y 30, 34
        // and 38, starting just above the y 28 fence row.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 38), UnitDirection.None, 1);
        // Three bases are placed, each passing 4 as the integer argument, the same value the
        // enemies below use.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(32, 44), UnitDirection.None, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(40, 54), UnitDirection.None, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(4, 40), UnitDirection.None, 4);
        // One archer stands at (5, 34), and three sword goblins form a column at x 21, stepping
        // down by 4 from y 56 to y 48. All four use the Agressive AI value.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(5, 34), 4, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(21, 56), 4, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(21, 52), 4, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(21, 48), 4, EnemyAiType1.Agressive);
        #endregion
        // Save is called once, after the last enemy has been placed.
        Save(level);
    }

}
