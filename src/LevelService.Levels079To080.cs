/*
 * Builds the layouts of levels 79 and 80 as two methods on LevelService; UnityEngine is imported
 * for Vector2, which holds every grid position. Each method creates a Level from its number and
 * six further values, runs it through LevelTextsAdder and keeps the returned object, then places
 * enemy buildings and traps one call at a time. Each placement gives a type, a Vector2 position, a
 * UnitDirection and a trailing integer. Save is called last. Each method works on its own local
 * Level and neither calls the other.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Level 79 is laid out in vertical columns of fence sides and mines spaced four rows apart,
    /// with bases and bomber bases down the middle near x=23.
    /// </summary>
    void Level079()
    {
        // The first argument matches the 79 in the method name, so keep them in step if levels are
        // renumbered. Level080 passes 20 instead of 30 as the second value and 28 instead of 27 as
        // the sixth.
        Level level = new Level(79, 30, LevelType.Classic, 27, 27, 27, 5);

        // The result is assigned back to level, so every later placement and Save use whatever
        // object LevelTextsAdder returns, not necessarily the one just constructed.
        level = LevelTextsAdder(level);

        // Column at x=3 with ten fence sides, y from 16 to 52 in steps of 4: (52 − 16) / 4 + 1 =
        // 10. Every fence side in this level faces Down with a trailing 1.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 16), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 24), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 28), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 32), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 36), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 40), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 44), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 48), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 52), UnitDirection.Down, 1);

        // Column at x=9 over the same ten rows as x=3.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 16), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 24), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 28), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 32), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 36), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 40), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 44), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 48), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 52), UnitDirection.Down, 1);

        // The x=17 column has only rows 16 to 32 plus row 52, so rows 36 to 48 stay open in this
        // column.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 16), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 24), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 28), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 32), UnitDirection.Down, 1);
        // This call sits among the x=17 placements but puts a GoblinFence at (21, 48). It pairs
        // with the one at (25, 48) further down.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 48), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 52), UnitDirection.Down, 1);

        // Two GoblinFence pieces at y=19, on x=21 and x=25, the same columns as the pair at y=48.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 19), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25, 19), UnitDirection.Down, 1);

        // The GoblinBase has the highest y in this level, 60, no facing and a trailing 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(23, 60), UnitDirection.None, 4);

        // Bomber bases take an extra argument built by CreateEnemy with GoblinBomber, 4 and
        // Agressive. Both sit at x=23, at y=43 and y=30, between the fence pairs at y=19 and y=48.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBomberBase, new Vector2(23, 43), UnitDirection.None, 4, CreateEnemy(EnemyType.GoblinBomber, 4, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBomberBase, new Vector2(23, 30), UnitDirection.None, 4, CreateEnemy(EnemyType.GoblinBomber, 4, EnemyAiType1.Agressive));

        // The x=29 column repeats the x=17 pattern: rows 16 to 32 and row 52, with the fence at
        // (25, 48) placed among them.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 16), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 24), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 28), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 32), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25, 48), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 52), UnitDirection.Down, 1);

        // Column at x=36, a full ten rows like x=3 and x=9.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 16), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 24), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 28), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 32), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 36), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 40), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 44), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 48), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 52), UnitDirection.Down, 1);

        // Ten GoblinMine01 traps at x=39, between the fence columns at 36 and 42, on the same rows
        // 16 to 52. All face Left with a trailing 1.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 16), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 20), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 24), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 28), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 32), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 36), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 40), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 44), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 48), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(39, 52), UnitDirection.Left, 1);

        // The matching mine column at x=6 lies between the fence columns at 3 and 9.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 16), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 20), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 24), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 28), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 32), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 36), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 40), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 44), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 48), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6, 52), UnitDirection.Left, 1);

        // The outer column at x=42 has the full ten rows.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 16), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 24), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 28), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 32), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 36), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 40), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 44), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 48), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 52), UnitDirection.Down, 1);

        // One GoblinFence at each edge, x=0 and x=44, on y=15, one row below the first fence-side
        // row at 16.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 15), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 15), UnitDirection.Down, 1);

        // A single rock at (23, 10), on the same x as the base and bomber bases.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(23, 10), UnitDirection.None, 1);

        // Two cacti at y=58, at x=10 and x=35.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(10, 58), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(35, 58), UnitDirection.None, 1);

        // The two flamethrowers face opposite ways: Left at x=11 and Right at x=35, both at y=8
        // with a trailing 2.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(11, 8), UnitDirection.Left, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(35, 8), UnitDirection.Right, 2);

         // Both stakes face Left, at y=13 on x=13 and x=33.
         AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(13, 13), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(33, 13), UnitDirection.Left, 1);


        // Save runs after every placement. Anything added to level below this call would come
        // after it.
        Save(level);
    }

    /// <summary>
    /// Level 80 lays out campfire columns and stakes near the top of the map and a fence row at
    /// y=38. Below that row are fence-side columns and archer towers on both sides.
    /// </summary>
    void Level080()
    {
        // The level number 80 matches the method name, as in Level079.
        Level level = new Level(80, 20, LevelType.Classic, 27, 27, 28, 5);

        level = LevelTextsAdder(level);

        // A lone campfire at (13, 57) pairs with the one at (31, 57). Both x values sum to 44,
        // like the campfire columns at 8 and 36.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(13, 57), UnitDirection.None, 1);

        // Campfire column at x=8 running from y=57 down to 42 in steps of 5, four placements.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(8, 57), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(8, 52), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(8, 47), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(8, 42), UnitDirection.None, 1);

        // The right side repeats the left: (31, 57), then x=36 from y=57 down to 42.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(31, 57), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(36, 57), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(36, 52), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(36, 47), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(36, 42), UnitDirection.None, 1);

        // Six stakes, three each at x=2 and x=42, on y=41, 47 and 53 (steps of 6). All face Left
        // with a trailing 1.
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2, 41), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2, 47), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2, 53), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(42, 41), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(42, 47), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(42, 53), UnitDirection.Left, 1);

        // The GoblinMainBuilding at (22, 60) has no facing and a trailing 3.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 3);

        // Fence row at y=38, listed from right to left: x=42, 40, 36, 32, then 12, 8, 4, 0. The
        // span between 12 and 32 stays open. The right end steps by 2 between 42 and 40, and the
        // rest step by 4. These fences use None as their direction, unlike the Down fences in
        // Level079.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 38), UnitDirection.None, 1);

        // Three archer towers at x=6 on y=10, 20 and 30, each with a trailing 3.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(6, 10), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(6, 20), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(6, 30), UnitDirection.None, 3);

        // The matching three towers stand at x=38 on the same rows.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(38, 10), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(38, 20), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(38, 30), UnitDirection.None, 3);

        // Four GoblinBase placements with a trailing 1, at (17, 46), (26, 46), (17, 40) and (27,
        // 40). They sit above the fence row and inside the x range it leaves open.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(17, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(26, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(17, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(27, 40), UnitDirection.None, 1);

        // Fence-side column at x=12 from y=34 down to 6 in steps of 4: (34 − 6) / 4 + 1 = 8. Its
        // top piece is 4 below the fence at (12, 38), continuing that end of the row downward.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 14), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 6), UnitDirection.None, 1);

        // The same eight-piece column at x=32, below the fence at (32, 38).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 34), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 14), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 6), UnitDirection.None, 1);


        // As in Level079, Save comes after all placements.
        Save(level);
    }

}
