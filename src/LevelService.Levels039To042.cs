/*
 * Builds the data for four Classic levels, numbered 39 through 42, as private methods of the
 * partial LevelService singleton. Each method follows the same sequence. It constructs a Level
 * with its number and size values, then replaces it with the result of LevelTextsAdder. Next it
 * registers traps, buildings, enemies and fences at fixed Vector2 coordinates through the shared
 * Add helpers, and finally it passes the finished object to Save. Each method works only on its
 * own local Level variable, so a level's layout is changed by editing the coordinates and
 * arguments inside its method.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Level 39 is built from rows: five Down-facing rockets, eight mines and seven fences, plus
    /// flame throwers, rocks and trees. The main building is the last thing added before saving.
    /// </summary>
    private void Level039() {
        // The first argument matches the method's number, 39. Width and height are passed by name,
        // and any constructor parameters not given here keep their defaults.
        Level _level = new Level(39, 30, LevelType.Classic, levelWidth : 13, levelHeight : 14);
        // The returned Level is assigned back to _level, so every later Add call and Save act on
        // whatever object LevelTextsAdder returns rather than the one constructed above.
        _level = LevelTextsAdder(_level);

        // The five rockets share y=29 and face Down, spaced 5 apart from x=15 to x=35.
        AddEnemyTrap(_level, EnemyTrapType.GoblinRocket, new Vector2(15, 29), UnitDirection.Down);
        AddEnemyTrap(_level, EnemyTrapType.GoblinRocket, new Vector2(20, 29), UnitDirection.Down);
        AddEnemyTrap(_level, EnemyTrapType.GoblinRocket, new Vector2(25, 29), UnitDirection.Down);
        AddEnemyTrap(_level, EnemyTrapType.GoblinRocket, new Vector2(30, 29), UnitDirection.Down);
        AddEnemyTrap(_level, EnemyTrapType.GoblinRocket, new Vector2(35, 29), UnitDirection.Down);
        // This is the single slider in the level, and it faces Up, opposite to the rocket row.
        AddEnemyTrap(_level, EnemyTrapType.GoblinSlider, new Vector2(44, 30), UnitDirection.Up);
        // Mines use UnitDirection.None and lie on y=50 every 4 units, but the step from x=28 to
        // x=20 is 8, so there is no mine at x=24.
        AddEnemyTrap(_level, EnemyTrapType.GoblinMine03, new Vector2(40, 50), UnitDirection.None);
        AddEnemyTrap(_level, EnemyTrapType.GoblinMine03, new Vector2(36, 50), UnitDirection.None);
        AddEnemyTrap(_level, EnemyTrapType.GoblinMine03, new Vector2(32, 50), UnitDirection.None);
        AddEnemyTrap(_level, EnemyTrapType.GoblinMine03, new Vector2(28, 50), UnitDirection.None);
        AddEnemyTrap(_level, EnemyTrapType.GoblinMine03, new Vector2(20, 50), UnitDirection.None);
        AddEnemyTrap(_level, EnemyTrapType.GoblinMine03, new Vector2(16, 50), UnitDirection.None);
        AddEnemyTrap(_level, EnemyTrapType.GoblinMine03, new Vector2(12, 50), UnitDirection.None);
        AddEnemyTrap(_level, EnemyTrapType.GoblinMine03, new Vector2(8, 50), UnitDirection.None);

        AddEnemyBuilding(_level, EnemyBuildingType.GoblinCactus02, new Vector2(39, 23), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinRock01, new Vector2(39, 16), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinRock03, new Vector2(5, 30), UnitDirection.None);
        // Seven fences run along y=9 from x=41 down to x=10. They are mostly 5 apart, except that
        // the first step, from 41 to 35, is 6.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(41, 9), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(35, 9), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(30, 9), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(25, 9), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(20, 9), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(15, 9), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(10, 9), UnitDirection.None);
        // Flame throwers carry a facing, Down for three of them and Right for two, while the
        // rocks, fences and trees here use None.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFlameThrower, new Vector2(10, 40), UnitDirection.Down);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFlameThrower, new Vector2(20, 40), UnitDirection.Down);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFlameThrower, new Vector2(35, 40), UnitDirection.Right);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFlameThrower, new Vector2(44, 55), UnitDirection.Down);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFlameThrower, new Vector2(35, 45), UnitDirection.Right);
        // Apart from the main building, the rock base is the only building in this level given a
        // trailing integer, here 2.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinRockBase, new Vector2(5, 18), UnitDirection.Right, 2);

        // The trees sit at high y values, from 52 to 64, around the main building at (19, 60).
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(5, 60), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(43, 64), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree02, new Vector2(37, 59), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree02, new Vector2(32, 63), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree02, new Vector2(2, 52), UnitDirection.None);
        // The main building takes a trailing value of 3 and is added after all the scenery.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinMainBuilding, new Vector2(19, 60), UnitDirection.None, 3);
        // Save is called last, so the level it receives already holds every placement made above.
        Save(_level);
    }

    /// <summary>
    /// Level 40 places a sword base, two bases and a mortar at high y, a fenced rectangle of trees
    /// at low y, and three free enemies between the two.
    /// </summary>
    private void Level040() {
        // Width and height are both 14 here, against 13 by 14 in Level039.
        Level _level = new Level(40, 40, LevelType.Classic, levelWidth : 14, levelHeight : 14);
        _level = LevelTextsAdder(_level);

        // The building's trailing integer (2) equals the second argument given to CreateEnemy. The
        // bases in Level041 and Level042 keep the same pairing, 4 with 4 and 3 with 3.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinSwordBase, new Vector2(23, 60), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinSword, 2));
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinBase, new Vector2(10, 48), UnitDirection.Down, 3);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinBase, new Vector2(35, 48), UnitDirection.Down, 3);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinMortar, new Vector2(10, 60), UnitDirection.Down, 2);
        // AddFence takes two integers, 35 and 1 here and 12 and 3 in Level041, in addition to the
        // individually placed fence pieces.
        AddFence(_level, 35, 1);
        // Fence rows at y=10 and y=24, at x = 13, 19, 25 and 31 (6 apart), together with FenceSide
        // columns at x=11 and x=33 (y = 12, 17, 22), outline a rectangle from x 11 to 33 and y 10
        // to 24.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(13, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(19, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(25, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(31, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 12), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 17), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 22), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 12), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 17), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 22), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(13, 24), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(19, 24), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(25, 24), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(31, 24), UnitDirection.None);
        // Seven trees alternate between two models inside that rectangle, and two of them, at (16,
        // 24) and (24, 24), sit on its y=24 edge.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(13, 17), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree02, new Vector2(16, 24), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(18, 20), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(21, 17), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree02, new Vector2(24, 24), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(26, 20), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(30, 17), UnitDirection.None);
        // These enemies are added directly, without a base: a brute at (22, 40) with archers 4
        // units to either side of it at y=44.
        AddEnemy(_level, EnemyType.GoblinBrute, new Vector2(22, 40));
        AddEnemy(_level, EnemyType.GoblinArcher, new Vector2(18, 44));
        AddEnemy(_level, EnemyType.GoblinArcher, new Vector2(26, 44));
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinCactus02, new Vector2(35, 60), UnitDirection.None);
        // As in every level here, Save comes after all of the placements.
        Save(_level);
    }

    /// <summary>
    /// Level 41 divides the map with a fence line at y=36 broken by a gate. Its bat bases and main
    /// building stand at higher y, and its holes stand at lower y.
    /// </summary>
    private void Level041() {
        // Six arguments are passed positionally, where Level039 and Level040 pass five, so at
        // least one constructor parameter that those levels leave at its default is given
        // explicitly here.
        Level _level = new Level(41, 45, LevelType.Classic, 14, 14, 15, 5);
        _level = LevelTextsAdder(_level);

        // The fences on y=36 cover x 2 to 16 and x 32 to 44, leaving the gap in which the gate at
        // x=25 stands.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(2, 36), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(8, 36), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(12, 36), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(16, 36), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(32, 36), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(38, 36), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(44, 36), UnitDirection.None);
        // The gate is a separate building type with a trailing value of 3.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceGate, new Vector2(25, 36), UnitDirection.None, 3);
        // Rock bases appear on both sides of the fence line: (15, 46) above it, facing Right, and
        // (6, 18) and (40, 30) below it, facing Right and Left respectively.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinRockBase, new Vector2(15, 46), UnitDirection.Right);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFlameThrower, new Vector2(31, 46), UnitDirection.Down, 2);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinRockBase, new Vector2(6, 18), UnitDirection.Right);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinRockBase, new Vector2(40, 30), UnitDirection.Left);
        // Both bat bases sit at y=55, at x=38 and x=6, facing Down, and each pairs 4 with
        // CreateEnemy(GoblinBat, 4).
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinBatBase, new Vector2(38, 55), UnitDirection.Down, 4, CreateEnemy(EnemyType.GoblinBat, 4));
        // The main building's trailing value is 5 here, against 3 in Level039.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 5);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinBatBase, new Vector2(6, 55), UnitDirection.Down, 4, CreateEnemy(EnemyType.GoblinBat, 4));
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(6, 46), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinTree01, new Vector2(41, 50), UnitDirection.None);
        // AddFence is called after the placed buildings here, whereas Level040 calls it before its
        // fence pieces.
        AddFence(_level, 12, 3);
        // Holes are traps with a trailing value of 1, placed below the fence line at y=28 and
        // y=18.
        AddEnemyTrap(_level, EnemyTrapType.GoblinHole, new Vector2(12, 28), UnitDirection.None, 1);
        AddEnemyTrap(_level, EnemyTrapType.GoblinHole, new Vector2(36, 18), UnitDirection.None, 1);
        Save(_level);
    }

    /// <summary>
    /// Level 42 mirrors bases across the map. Left bases stand at x=4 and right ones at x=42, with
    /// the bat base at x=23 between them, and fence rows and side columns form lanes.
    /// </summary>
    private void Level042() {
        // The constructor arguments match Level041 except that the second 14 becomes 15.
        Level _level = new Level(42, 45, LevelType.Classic, 14, 15, 15, 5);
        _level = LevelTextsAdder(_level);

        // Every base here passes 3 both as its trailing value and to CreateEnemy. The left column
        // holds knife, archer and knife bases at y=49, 35 and 20, and the right column holds
        // sword, bomber and sword bases at the same heights.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinKnifeBase, new Vector2(4, 49), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinKnife, 3));
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinArcherBase, new Vector2(4, 35), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinArcher, 3));
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinKnifeBase, new Vector2(4, 20), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinKnife, 3));
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinSwordBase, new Vector2(42, 49), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinSword, 3));
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinBomberBase, new Vector2(42, 35), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinBomber, 3));
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinSwordBase, new Vector2(42, 20), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinSword, 3));
        // The bat base at (23, 60) is the only base not in one of the two side columns.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinBatBase, new Vector2(23, 60), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinBat, 3));

        // Fence rows repeat at y=10, 25, 40 and 55. Each row has three pieces on the left (x=3, 7,
        // 11) and three on the right (x=36, 40, 44), spaced 4 apart.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(3, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(7, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(11, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(44, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(40, 10), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(36, 10), UnitDirection.None);

        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(3, 25), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(7, 25), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(11, 25), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(44, 25), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(40, 25), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(36, 25), UnitDirection.None);

        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(3, 40), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(7, 40), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(11, 40), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(44, 40), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(40, 40), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(36, 40), UnitDirection.None);

        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(3, 55), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(7, 55), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(11, 55), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(44, 55), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(40, 55), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFence, new Vector2(36, 55), UnitDirection.None);

        // FenceSide pieces form two columns, at x=33 and x=14, with nine pieces each. They are
        // listed out of order, but sorted, the y values run from 12 to 52 in steps of 5.
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 22), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 27), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 32), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 37), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 17), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 52), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 47), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 42), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 12), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 22), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 27), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 32), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 37), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 17), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 52), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 47), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 42), UnitDirection.None);
        AddEnemyBuilding(_level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 12), UnitDirection.None);

        // Save follows all 24 fence pieces, 18 side pieces and seven bases.
        Save(_level);
    }
}
