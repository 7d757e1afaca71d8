/*
 * Builds the layouts for levels 28 to 31, one private method per level, all following the same
 * pattern. Each method creates a Level, replaces it with the result of LevelTextsAdder, then
 * places enemy buildings, traps, enemies and, in one case, a fence by calling the shared Add
 * helpers with the same level object. Save(level) comes last in every method, so all placements
 * are attached before it runs. Positions are Vector2 grid coordinates: x runs from 0 to 44 and y
 * from 0 to 63 across these levels. Because the methods are private, only code inside the partial
 * LevelService singleton can call them.
 */
using UnityEngine;
using UnityEngine.Purchasing;


public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Level 28 has two bases at the top, three archer towers in a band between two horizontal
    /// fence rows, and a vertical fence column on the right.
    /// </summary>
    private void Level028()
    {
        // The first constructor argument, 28, matches the number in the method name; the other
        // arguments are passed through as given.
        Level level = new Level(28, 40, LevelType.Classic, 10, 10, 10, 5);
        // The helper's return value replaces level, so every later Add call and the final Save
        // work on the object LevelTextsAdder handed back, not necessarily the one just
        // constructed.
        level = LevelTextsAdder(level);

        // Both bases share y = 63 and sit 12 apart on x; they take a trailing 5 where every other
        // placement in this method takes 1.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(31, 63), UnitDirection.None, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(19, 63), UnitDirection.None, 5);

        // The towers sit at y = 30 with x stepping by 10 (5, 15, 25), so they fall between the
        // fence rows at y = 20 and y = 40.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(5, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(15, 30), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(25, 30), UnitDirection.None, 1);

        // Eight fences form a row at y = 40, with x going from 2 to 30 in steps of 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 40), UnitDirection.None, 1);

        // The same eight x positions are repeated at y = 20, closing the band that holds the
        // towers.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 20), UnitDirection.None, 1);

        // GoblinFenceSide pieces run along x = 33 in steps of 5 on y; this group covers 22 to 37.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 27), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 37), UnitDirection.None, 1);

        // This group continues the column downward from 17 to 2, so x = 33 has pieces every 5
        // units from y = 2 to y = 37.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 17), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 7), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 2), UnitDirection.None, 1);

        // Cacti use UnitDirection.Down while fences use None; the two cacti at x 43 and 44 are
        // outside the x range of the fence rows.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(8, 57), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(12, 45), UnitDirection.Down, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(6, 49), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(43, 54), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(44, 48), UnitDirection.Down, 1);

        // Both mines lie below the lower fence row at y = 20.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(15, 4), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(30, 8), UnitDirection.None, 1);

        // Save is the final step, after every placement above has been added.
        Save(level);
    }
    
    /// <summary>
    /// Level 29 is built around a main building near the top, with several fence rows and columns,
    /// three throwers or mortars, and four foot enemies.
    /// </summary>
    private void Level029()
    {
        Level level = new Level(29, 35, LevelType.Classic, 10, 10, 11, 5);
        level = LevelTextsAdder(level);

        // Two mines share x = 2 on the left edge, while the hole sits at (32, 44) between the
        // fence rows at y = 42 and y = 49.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(2, 46), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(2, 18), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(32, 44), UnitDirection.None, 1);

        // A lone side piece at (10, 45) is followed by a short column at x = 4 whose y values step
        // by only 2 (27, 29, 31).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 27), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 29), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 31), UnitDirection.None, 1);

        // The slider is the only placement in this method that faces Right.
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(18, 44), UnitDirection.Right, 1);

        // Side pieces at x = 10 cover y = 12, then 22 to 37 in steps of 5, which leaves a gap
        // between 12 and 22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 27), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 37), UnitDirection.None, 1);

        // The two throwers face opposite ways: the air thrower faces Down and the flame thrower
        // faces Up.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(41, 36), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(30, 20), UnitDirection.Up, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 17), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 37), UnitDirection.None, 1);

        // The y = 49 row is listed out of x order; sorted, it runs 12, 16, 20, 24, 28, 32, 36, 40,
        // 42.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 49), UnitDirection.None, 1);

        // The y = 42 row sits seven units below the y = 49 row; the slider at y = 44 and the hole
        // at (32, 44) lie between them.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 42), UnitDirection.None, 1);

        // At y = 9 the fences cover x 12 to 32 in steps of 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 9), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 9), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 9), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 9), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 9), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 9), UnitDirection.None, 1);

        // A short row at y = 14 reaches the left edge, with x values 8, 4 and 1.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 14), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 14), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 14), UnitDirection.None, 1);

        // The mortar is the only GoblinMortar across these four levels and faces Down.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(18, 28), UnitDirection.Down, 1);

        // The main building sits at x = 22, the horizontal centre used by several of these
        // layouts.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 57), UnitDirection.None, 1);

        // AddEnemy takes no direction argument, only a type, a position and an integer; calls
        // without an EnemyAiType1 rely on whatever AddEnemy uses when that argument is left out.
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(14, 18), 1);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(14, 24), 1);
        // Of the four enemies in this level, only this knife goblin is given
        // EnemyAiType1.Agressive.
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(30, 14), 1, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(7, 32), 1);

        // The rocks are placed near the top right, clear of the fence rows.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(44, 53), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock03, new Vector2(37, 61), UnitDirection.Down, 1);

        Save(level);
    }

    /// <summary>
    /// Level 30 mirrors most of its defences around x = 22, with a sword base guarding the centre
    /// line and a long fence row at y = 54.
    /// </summary>
    private void Level030()
    {
        Level level = new Level(30, 35, LevelType.Classic, 10, 11, 11, 5);
        level = LevelTextsAdder(level);

        // This tower and the one at x = 32 sit 10 on either side of x = 22, each with a trailing
        // 2.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(12, 42), UnitDirection.Down, 2);
        // The side column at x = 8 runs from y = 36 down to 20 in steps of 4; it is mirrored at x
        // = 36, which is 14 on either side of 22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 24), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 20), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(32, 42), UnitDirection.Down, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 24), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 20), UnitDirection.None, 1);

        // At y = 22 the fences run from x = 17 to 33 in steps of 4; unlike the neighbouring
        // groups, this row is not centred on x = 22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 22), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(33, 22), UnitDirection.None, 1);

        // A single side piece at (26, 12) stands just above the y = 10 fences.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 12), UnitDirection.None, 1);

        // The y = 10 fences at 29, 33 and 37 mirror the ones at 15, 11 and 7 around x = 22, which
        // leaves the centre from 15 to 29 open.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(33, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(37, 10), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 10), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7, 10), UnitDirection.None, 1);

        // The y = 54 fences continue across the following groups, running from x = 32 down to 0 in
        // steps of 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 54), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 54), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 54), UnitDirection.None, 1);

        // The fence at x = 0 ends the y = 54 row at the left edge, making nine fences in that row.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 54), UnitDirection.None, 1);

        // The base sits at (38, 56), just above the right end of the y = 54 row.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(38, 56), UnitDirection.None, 2);
        // The sword base gets an extra argument, an enemy description from CreateEnemy (sword
        // type, 2, aggressive AI), which AddEnemyBuilding receives together with the building
        // itself.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinSwordBase, new Vector2(22, 46), UnitDirection.None, 2,
            CreateEnemy(EnemyType.GoblinSword, 2, EnemyAiType1.Agressive));

        // The rock at (22, 29), the stake at (22, 36) and the sword base at (22, 46) all lie on
        // the x = 22 centre line.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(22, 29), UnitDirection.Down, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(4, 50), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(14, 60), UnitDirection.Down, 1);

        // The camp fire sits between the two cacti at x 14 and 26, at y 58 and 60.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20, 58), UnitDirection.Down, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(26, 60), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(42, 10), UnitDirection.Down, 1);

        // The stake is the only trap in this level.
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(22, 36), UnitDirection.None, 1);

        Save(level);
    }

    /// <summary>
    /// Level 31 is almost fully mirrored around x = 22: each left-side placement has a twin at 44 −
    /// x on the same y.
    /// </summary>
    private void Level031()
    {
        // The first argument, 31, matches the level number; the next three integers are all 11
        // here.
        Level level = new Level(31, 50, LevelType.Classic, 11, 11, 11, 5);
        level = LevelTextsAdder(level);

        // AddFence takes a single float (20f) and an integer rather than a Vector2 position.
        AddFence(level, 20f, 1);

        // Fences at x = 4 and 10 mirror those at 40 and 34 on y = 29, for example 22 − 12 = 10 and
        // 22 + 12 = 34.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 29), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 29), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 29), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 29), UnitDirection.None, 1);

        // The side columns at x = 14 and 30 lie 8 on either side of 22 and cover y 31, 36 and 41.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 41), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 41), UnitDirection.None, 1);

        // The y = 50 row steps by 6 from x = 10 to 34, so its middle fence is at 22, directly
        // below the main building at (22, 60).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 50), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 50), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 50), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 50), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 50), UnitDirection.None, 1);

        // The mines along y = 23 are mirrored by type: Mine01 at 12 and 32, Mine02 at 6 and 38,
        // Mine03 at the edges, 0 and 44.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(32, 23), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(38, 23), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(44, 23), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(12, 23), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(6, 23), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(0, 23), UnitDirection.None, 1);

        // The towers at x 8 and 36 sit 14 on either side of the centre, both facing Down with a
        // trailing 2.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(8, 39), UnitDirection.Down, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(36, 39), UnitDirection.Down, 2);

        // The air throwers stand at the two extreme x positions, 0 and 44, at y = 36.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(0, 36), UnitDirection.Down, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(44, 36), UnitDirection.Down, 2);

        // The two slings at y = 53 are 6 either side of x = 22, just above the y = 50 fence row.
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(28, 53), 2);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(16, 53), 2);
        
        // Both swords stand on the centre line between the side columns and use the aggressive AI,
        // with a trailing 1 where the other enemies here take 2.
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(22, 38), 1, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(22, 46), 1, EnemyAiType1.Agressive);

        // The knives at y = 16 lie below the mine line at y = 23, again 6 either side of the
        // centre.
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(16, 16), 2, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(28, 16), 2, EnemyAiType1.Agressive);


        // The main building takes a trailing 2 here, whereas in level 29 it takes 1.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 2);

        // Save runs only after the fence, buildings, traps and enemies above have all been added.
        Save(level);
    }
}
