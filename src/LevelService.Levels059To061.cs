/*
 * Builds and saves three fixed level layouts, numbered 59 to 61, as private methods of the
 * LevelService partial class. Each method follows the same order: it constructs a Level, passes it
 * through LevelTextsAdder and keeps the returned instance, then places enemy buildings, traps and,
 * in level 59, enemy units at hard-coded Vector2 positions, and finally calls Save. The methods
 * share no fields, and each works only on its own local Level plus the helpers on LevelService.
 * Whole-number coordinates convert implicitly to the float components of Vector2.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Lays out level 59, which has fireball towers on the left, fence pieces and a fence-side
    /// column around the centre, a main building and archer tower on the right, and a small sword
    /// group with a camp fire near the top.
    /// </summary>
    private void Level059()
    {
        // The first argument, 59, matches this method's number, just as 60 and 61 do in the
        // methods below; the remaining values are passed as they stand.
        Level level = new Level(59, 30, LevelType.Classic, 20, 20, 21, 5);

        // The result of LevelTextsAdder replaces level, so every later Add call and Save work on
        // the instance it returns, whether that is the same object or a new one.
        level = LevelTextsAdder(level);

        // Three fireball towers stand in a column at x = 8, spaced 12 apart at y = 36, 24 and 12;
        // the fence groups below reuse these three heights.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8, 36), UnitDirection.None, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8, 24), UnitDirection.None, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8, 12), UnitDirection.None, 2);

        // Fences at y 12, 24 and 36 sit at x 18, 24 and 18, so the middle one is pushed 6 further
        // right.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 24), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 36), UnitDirection.None, 1);

        // Each fence side sits 2 below its fence and 4 to the left of it; for example, the fence
        // at (18, 12) pairs with the side at (14, 10), and the fence at (24, 24) pairs with the
        // side at (28, 22).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 34), UnitDirection.None, 1);

        // Both mines sit at x = 9, halfway between tower heights: y 30 lies between 24 and 36, and
        // y 18 between 12 and 24. Mines use the two-argument AddEnemyTrap overload, with no
        // direction or trailing number.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(9, 30));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(9, 18));

        // The fence row at y = 48 runs x 24, 18, 12 and 8, in steps of 6 and then a last step of
        // 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 48), UnitDirection.None, 1);

        // The fence-side column at x = 28 runs from y 46 down to 16 in steps of 6, which gives six
        // pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 16), UnitDirection.None, 1);

        // Trees and rocks are placed through AddEnemyBuilding with the same None direction and
        // trailing 1 that the fences use.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(38, 16), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(43, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2, 15), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(34, 16), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(30, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(40, 15), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(16, 63), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock02, new Vector2(7, 58), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(18, 61), UnitDirection.None, 1);

        // The main building passes 2 as its trailing argument and the archer tower passes 5,
        // unlike the 1 used for fences and scenery.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(40, 44), UnitDirection.None, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(40, 24), UnitDirection.None, 5);

        // Three GoblinSword units surround (30, 60): one is at x 32, and two are at x 29, 4 above
        // and 4 below. Each one gets the value 3 and EnemyAiType1.Agressive.
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(32, 60), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(29, 64), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(29, 56), 3, EnemyAiType1.Agressive);

        // The camp fire sits at (30, 58), among the three swords placed just above.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30, 58), UnitDirection.None, 1);

        // Save is the last call, after every placement has been added to the level.
        Save(level);
    }

    /// <summary>
    /// Lays out level 60: three horizontal fence rows, each with a gap, each paired with a row of
    /// left-facing stakes, plus scattered mines, trees and a rock, with the main building and
    /// archer tower above the fences.
    /// </summary>
    private void Level060()
    {
        // Level number 60 comes first, as in the other methods; the remaining values are passed as
        // they stand.
        Level level = new Level(60, 20, LevelType.Classic, 20, 21, 21, 5);

        level = LevelTextsAdder(level);

        // The fence rows at y = 37, 30 and 23 each leave a gap along x. Rows 37 and 23 jump from
        // 16 to 4, which skips 8 and 12. Row 30 jumps from 32 to 20, which skips 24 and 28.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 37), UnitDirection.None, 1);

        // Each fence row has a stake row 5 below it (37 to 32, 30 to 25, 23 to 18). The stakes run
        // from x 2 to 38 in steps of 6, seven per row, and all face UnitDirection.Left with a
        // trailing 1, using the longer AddEnemyTrap overload.
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2, 32), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(8, 32), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(14, 32), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(20, 32), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(26, 32), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(32, 32), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(38, 32), UnitDirection.Left, 1);

        // This middle fence row has its gap between x 32 and 20, away from the gap in the rows
        // above and below.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 30), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2, 25), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(8, 25), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(14, 25), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(20, 25), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(26, 25), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(32, 25), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(38, 25), UnitDirection.Left, 1);

        // The main building passes a trailing 1 here, not the 2 used in level 59, and stands at y
        // = 60, above the highest fence row at y 37.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(38, 60), UnitDirection.None, 1);

        // These mines lie between the top fence row and the main building, at y 44 to 60.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(8, 44));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(22, 52));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(12, 60));

        // The lowest fence row repeats the x values of the y = 37 row, including its gap from 16
        // to 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 23), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2, 18), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(8, 18), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(14, 18), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(20, 18), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(26, 18), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(32, 18), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(38, 18), UnitDirection.Left, 1);

        // The archer tower at (41, 44) sits between the top fence row and the main building.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(41, 44), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(15, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(43, 16), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(34, 8), UnitDirection.None, 1);

        // Mine types 03 and 02 are mixed here; the GoblinMine03 at y 10 lies below all the stake
        // rows.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24, 10));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(26, 40));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(27, 61));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock03, new Vector2(5, 53), UnitDirection.None, 1);

        // Saves after all placements, as in the other levels.
        Save(level);
    }

    /// <summary>
    /// Lays out level 61: a dense GoblinMine03 grid in the middle, tower columns on both sides of
    /// it, fences and mines along the outer edges, and a main building at the top.
    /// </summary>
    private void Level061()
    {
        // Level number 61 comes first; the remaining values are passed as they stand.
        Level level = new Level(61, 35, LevelType.Classic, 21, 21, 21, 5);

        level = LevelTextsAdder(level);

        // Every tower and the main building in this level pass 5 as the trailing argument.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(30, 60), UnitDirection.None, 5);

        // Two fireball towers share y = 50, at x 0 and 10, just above the left-hand archer column.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(0, 50), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(10, 50), UnitDirection.None, 5);
        // Archer towers form a column at x 13, at y 40, 30 and 20, spaced 10 apart.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(13, 40), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(13, 30), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(13, 20), UnitDirection.None, 5);
        // Fireball towers form a column at x 37, at y 10, 20, 30 and 40, although they are added
        // in the order 30, 20, 40, 10.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(37, 30), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(37, 20), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(37, 40), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(37, 10), UnitDirection.None, 5);


        // The GoblinMine03 grid uses columns x 19, 23 and 31, skipping 27, at y 17 to 37 in steps
        // of 4. That gives six rows of three mines, 18 in all.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 17));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 17));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(31, 17));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 21));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 21));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(31, 21));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 25));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 25));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(31, 25));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 29));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 29));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(31, 29));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 33));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 33));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(31, 33));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(31, 37));

        // Rows 41 and 45 keep only x 19 and 23, which adds 4 more mines to the grid.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 41));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 41));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 45));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 45));

        // Row 49 fills all four columns, 19, 23, 27 and 31, which brings the GoblinMine03 total to
        // 26.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(19, 49));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 49));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(27, 49));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(31, 49));


        // Fences at y 18 and y 42 sit at x 1, 6 and 44, which brackets the y range of the edge
        // mines placed below.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 18), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 18), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 42), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 42), UnitDirection.None, 1);


        // The edge mines at x 0 and x 5 are GoblinMine02 and those at x 44 are GoblinMine01. All
        // of them repeat y 22, 27, 32 and 37, steps of 5, so they fall between the fence heights
        // 18 and 42.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(0, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(0, 22));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(0, 27));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(0, 32));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(5, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(5, 22));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(5, 27));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(5, 32));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(44, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(44, 22));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(44, 27));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(44, 32));

        // Saves after all placements, as in the other levels.
        Save(level);
    }
}
