/*
 * Describes four goblin levels, 89 to 92, as data and stores each one. Every method follows the
 * same order. It constructs a Level, replaces it with the result of LevelTextsAdder, places pieces
 * on it through AddEnemyBuilding, AddEnemyTrap and AddEnemy, and finally passes it to Save. Each
 * placement takes a type, a Vector2 grid position and an integer argument. Buildings also take a
 * facing, an optional enemy from CreateEnemy and a waypoint direction. Scenery such as rocks,
 * trees and cacti goes through the same AddEnemyBuilding path as the defensive buildings.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Level 89 is a fenced goblin camp. Three rows of fences run across the map, with side-fence
    /// columns and several air throwers placed among them.
    /// </summary>
    private void Level089()
    {
        // The first argument, 89, matches the method name. The remaining constructor values are
        // passed through as literals, and nothing here reads them back.
        Level l = new Level(89, 55, LevelType.Classic, 30, 30, 31, 5);
        // The return value is reassigned to l, so every later placement and Save work on whatever
        // object LevelTextsAdder returns.
        l = LevelTextsAdder(l);

        // The three bat bases stand at y = 60 and x = 8, 24 and 40, spaced 16 apart. In this file
        // they are the only buildings given a non-null enemy argument, each built by
        // CreateEnemy(GoblinBat, 4, Agressive). All other buildings pass null.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBatBase,    new Vector2(8, 60),     UnitDirection.Down, 4, CreateEnemy(EnemyType.GoblinBat, 4, EnemyAiType1.Agressive), WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBatBase,    new Vector2(24, 60),    UnitDirection.Down, 4, CreateEnemy(EnemyType.GoblinBat, 4, EnemyAiType1.Agressive), WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBatBase,    new Vector2(40, 60),    UnitDirection.Down, 4, CreateEnemy(EnemyType.GoblinBat, 4, EnemyAiType1.Agressive), WayPointDirection.None);
        // This is the one GoblinBase in level 89. Unlike the bat bases, it passes null for the
        // enemy argument and uses 3 rather than 4 for the integer argument.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBase,       new Vector2(43, 32),    UnitDirection.Down, 3, null, WayPointDirection.None);

        //GoblinFenceGate
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceGate, new Vector2(21, 26), UnitDirection.None, 4, null, WayPointDirection.None);
        // The two gates take integer argument 4, while the fences around them take 1. The gate
        // above sits at (21, 26), inside the gap of the y = 26 fence row. This one, at (5, 54),
        // sits left of the first fence in the y = 54 row.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceGate, new Vector2(5, 54), UnitDirection.None, 4, null, WayPointDirection.None);

        //GoblinFence
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(10, 26), UnitDirection.None, 1, null, WayPointDirection.None);
        // The y = 26 row has fences at x = 10, 14, 30, 32 and 36, and the gate at x = 21 sits
        // between 14 and 30. Most neighbours are 4 apart, but 30 to 32 is only 2.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(14, 26), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(30, 26), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 26), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 26), UnitDirection.None, 1, null, WayPointDirection.None);
        // The y = 54 row runs x = 14, 18, 22, 26, 30, 32, 36, which is 7 pieces. The gate at (5,
        // 54) sits to its left.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(14, 54), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(18, 54), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(22, 54), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(26, 54), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(30, 54), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 54), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 54), UnitDirection.None, 1, null, WayPointDirection.None);
        // The y = 38 row runs x = 10 to 36 in steps of 4, with an extra piece at 32. That gives 8
        // pieces, and no gate is placed in this row.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(10, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(14, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(18, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(22, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(26, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(30, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        // Four fences at y = 17 stand in pairs near the map edges, x = 0 and 4 on one side and x =
        // 40 and 44 on the other.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 17), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(4, 17), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(44, 17), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(40, 17), UnitDirection.None, 1, null, WayPointDirection.None);

        //GoblinFenceSide
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 40), UnitDirection.None, 1, null, WayPointDirection.None);
        // Together with the entry above, side fences at x = 38 form a column at y = 19, 23, 27,
        // 32, 36, 40 and 44. The step is 4 except between 27 and 32.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 44), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 36), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 32), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 27), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 23), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 19), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(18, 18), UnitDirection.None, 1, null, WayPointDirection.None);
        // Pieces near x = 18 to 26 and y = 10 to 18 form a small cluster around the air thrower at
        // (18, 12). Two of them use the GoblinFence type rather than the side type.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 12), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 16), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(26, 10), UnitDirection.None, 1, null, WayPointDirection.None);
        // Side fences at x = 8 come in two pairs, y = 40 and 44, and y = 19 and 23. The y values
        // match entries in the x = 38 column.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 40), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 44), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 23), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 19), UnitDirection.None, 1, null, WayPointDirection.None);

        //Cactus
        AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(8, 8), UnitDirection.None, 1, null, WayPointDirection.None);

        //GoblinAirThrower
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(36, 49), UnitDirection.Left, 1, null, WayPointDirection.None);
        // Together with the entry above, seven air throwers are placed. Unlike the fences, each is
        // given a facing: Left, Left, Left, Down, Right, Right and Up in order. The three at y =
        // 42 face Left, Down and Right from x = 14, 22 and 30.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(32, 21), UnitDirection.Left, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(14, 42), UnitDirection.Left, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(22, 42), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(30, 42), UnitDirection.Right, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(2, 22), UnitDirection.Right, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(18, 12), UnitDirection.Up, 1, null, WayPointDirection.None);

        // Save receives l only after every placement above has been added to it.
        Save(l);
    }

    /// <summary>
    /// Level 90 centres on a main building guarded by six mortars behind a fence row. Holes are
    /// spread across the lower part of the map.
    /// </summary>
    private void Level090()
    {
        // The first argument, 90, matches the method name. The remaining constructor values differ
        // from level 89 but are otherwise passed through as given.
        Level l = new Level(90, 20, LevelType.Classic, 30, 31, 31, 5);
        l = LevelTextsAdder(l);

        //GoblinMainBuilding
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 56), UnitDirection.None, 5, null, WayPointDirection.None);

        //GoblinMortar
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMortar, new Vector2(12, 52), UnitDirection.Down, 5, null, WayPointDirection.None);
        // Together with the entry above, the mortars are symmetric about x = 22, the main
        // building's column. Pairs sit at 12 and 32 (22 ± 10) and at 18 and 26 (22 ± 4). All face
        // Down and take integer argument 5, as the main building does.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMortar, new Vector2(12, 58), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMortar, new Vector2(32, 58), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMortar, new Vector2(18, 48), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMortar, new Vector2(26, 48), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMortar, new Vector2(32, 52), UnitDirection.Down, 5, null, WayPointDirection.None);

        //GoblinFence
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 45), UnitDirection.Down, 1, null, WayPointDirection.None);
        // The y = 45 fence row, with the entry above, runs x = 0 to 42 in steps of 6, then adds
        // 44. That gives 9 pieces, the last two only 2 apart. These fences are given
        // UnitDirection.Down, while level 89's fences use None.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(6, 45), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(12, 45), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(18, 45), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(24, 45), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(30, 45), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 45), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(42, 45), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(44, 45), UnitDirection.Down, 1, null, WayPointDirection.None);

        //Rocks
        AddEnemyBuilding(l, EnemyBuildingType.GoblinRock01, new Vector2(13, 20), UnitDirection.None, 1, null, WayPointDirection.None);
        // Scenery pieces use the same call shape as defensive buildings, with integer argument 1,
        // no enemy and no waypoint direction. A fourth GoblinTree01 is added further down at (5,
        // 12).
        AddEnemyBuilding(l, EnemyBuildingType.GoblinRock02, new Vector2(26, 25), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinTree01, new Vector2(18, 38), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinTree01, new Vector2(32, 34), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinTree01, new Vector2(42, 21), UnitDirection.None, 1, null, WayPointDirection.None);

        //GoblinHole
        AddEnemyTrap(l, EnemyTrapType.GoblinHole, new Vector2(4, 38), UnitDirection.None, 1);
        // Holes are added through AddEnemyTrap, which takes only a type, position, facing and
        // integer argument. It has no enemy or waypoint parameters. Four holes are placed, at (4,
        // 38), (6, 27), (18, 8) and (32, 10).
        AddEnemyTrap(l, EnemyTrapType.GoblinHole, new Vector2(6, 27), UnitDirection.None, 1);
        AddEnemyTrap(l, EnemyTrapType.GoblinHole, new Vector2(18, 8), UnitDirection.None, 1);
        AddEnemyTrap(l, EnemyTrapType.GoblinHole, new Vector2(32, 10), UnitDirection.None, 1);

        //Trees
        AddEnemyBuilding(l, EnemyBuildingType.GoblinTree01, new Vector2(5, 12), UnitDirection.None, 1, null, WayPointDirection.None);

        // The last placement before saving is the tree at (5, 12), so it is included in what Save
        // receives.
        Save(l);
    }

    /// <summary>
    /// Level 91 places a group of six brutes near the lower middle of the map, a short fenced area
    /// with a hole on the left, and a main building guarded by three towers at the top.
    /// </summary>
    private void Level091()
    {
        // The first argument, 91, matches the method name. The comment below mentions a time of
        // 00:30, but no value in this method is shown to set or use it.
        Level l = new Level(91, 30, LevelType.Classic, 31, 31, 31, 5);
        l = LevelTextsAdder(l);

        // finish time 00:30

        // First group
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(22, 12), 5, EnemyAiType1.Agressive);
        // Together with the entry above, the six brutes cluster around x = 22. They sit at (22,
        // 12), (19 and 25, 16) and (17, 22 and 27, 19). All use integer argument 5 and the
        // Agressive AI type.
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(19, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(25, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(22, 19), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(27, 19), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(17, 19), 5, EnemyAiType1.Agressive);

        #region first area
        // Three side fences at x = 13 and y = 24, 28 and 32 form a column. Two fences at y = 34
        // and x = 10 and 7 continue it to the left, and the hole at (3, 36) lies just past their
        // end.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 28), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 32), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(10, 34), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(7, 34), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyTrap(l, EnemyTrapType.GoblinHole, new Vector2(3, 36), UnitDirection.None, 1);
        #endregion

        //Goblin tower archer
        AddEnemyBuilding(l, EnemyBuildingType.GoblinArcherTower, new Vector2(10, 52), UnitDirection.None, 3, null, WayPointDirection.None);
        // Together with the entry above, the archer towers at x = 10 and 34 are symmetric about x
        // = 22 (22 ± 12). The fireball tower at (22, 52) lies on that axis and is the only one of
        // the three given a facing.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinArcherTower, new Vector2(34, 52), UnitDirection.None, 3, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(22, 52), UnitDirection.Down, 2, null, WayPointDirection.None);
        // The main building is on the same x = 22 axis, 8 units above the fireball tower, and
        // takes integer argument 4.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 4, null, WayPointDirection.None);

        //Rocks
        AddEnemyBuilding(l, EnemyBuildingType.GoblinRock03, new Vector2(33, 32), UnitDirection.None, 1, null, WayPointDirection.None);
        // The two rocks at (33, 32) and (35, 29) are the last placements, added after the towers.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinRock01, new Vector2(35, 29), UnitDirection.None, 1, null, WayPointDirection.None);

        Save(l);
    }

    /// <summary>
    /// Level 92 splits the map into three lanes with two vertical side-fence walls. Each lane holds
    /// one GoblinBase and one group of four enemies.
    /// </summary>
    private void Level092()
    {
        // The first argument, 92, matches the method name. The other constructor values are passed
        // through as given.
        Level l = new Level(92, 15, LevelType.Classic, 31, 31, 32, 5);
        l = LevelTextsAdder(l);

        //Goblin wall
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 44), UnitDirection.None, 1, null, WayPointDirection.None);
        // Together with the entry above, the x = 12 wall runs y = 44 down to 4 in steps of 4, so
        // (44 − 4) / 4 + 1 = 11 pieces.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 40), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 36), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 32), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 28), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 20), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 16), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 12), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 8), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 4), UnitDirection.None, 1, null, WayPointDirection.None);

        //Goblin War house
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBase, new Vector2(4, 22), UnitDirection.None, 1, null, WayPointDirection.None);
        // The three bases at x = 4, 22 and 40 land in the lanes left of x = 12, between 12 and 32,
        // and right of 32. Each takes integer argument 1 and no enemy.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBase, new Vector2(22, 40), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBase, new Vector2(40, 28), UnitDirection.None, 1, null, WayPointDirection.None);

        //Goblin wall
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 44), UnitDirection.None, 1, null, WayPointDirection.None);
        // Together with the entry above, the x = 32 wall mirrors the x = 12 wall with the same 11
        // y values. Editing one wall's y values without the other changes only that side.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 40), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 36), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 32), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 28), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 20), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 16), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 12), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 8), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 4), UnitDirection.None, 1, null, WayPointDirection.None);

        //Goblin 1 Group Archer
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(3, 18), 1, EnemyAiType1.Guard);
        // Group 1 lies in the left lane next to the base at (4, 22). Archers at y = 18 use the
        // Guard AI type, and the swords 4 units below at y = 14 use Agressive.
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(8, 18), 1, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(3, 14), 1, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(8, 14), 1, EnemyAiType1.Agressive);

        //Goblin 2 Group
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(19, 36), 1, EnemyAiType1.Agressive);
        // Group 2 lies in the middle lane below the base at (22, 40). Four swords stand in a
        // square at x = 19 and 24 and y = 32 and 36, with no archers.
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(24, 36), 1, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(19, 32), 1, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(24, 32), 1, EnemyAiType1.Agressive);

        //Goblin 3 Group
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(38, 24), 1, EnemyAiType1.Guard);
        // Group 3 lies in the right lane below the base at (40, 28). It repeats group 1's layout
        // of Guard archers 4 units above Agressive swords, shifted to x = 38 and 43.
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(43, 24), 1, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(38, 20), 1, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(43, 20), 1, EnemyAiType1.Agressive);

        //Goblin Rocks
        AddEnemyBuilding(l, EnemyBuildingType.GoblinRock03, new Vector2(13, 56), UnitDirection.None, 1, null, WayPointDirection.None);
        // The rock above and these decorations lie at y = 43 to 60, above the walls' top pieces at
        // y = 44, except for (41, 43). None of them falls between the walls.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinRock02, new Vector2(35, 54), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(10, 48), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus02, new Vector2(8, 52), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(41, 43), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(42, 60), UnitDirection.None, 1, null, WayPointDirection.None);

        // Save receives l once the walls, bases, all three enemy groups and the decorations have
        // been added.
        Save(l);
    }
}
