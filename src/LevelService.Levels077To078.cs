/*
 * Builds the layouts of levels 77 and 78 as data, one private method each. Both methods follow the
 * same order: construct a Level, pass it through LevelTextsAdder and keep the object it returns,
 * add placements through the Add helpers, then hand the finished object to Save. Level 77 is walls
 * and buildings in fixed positions plus six aggressive sword goblins. Level 78 is almost entirely
 * GoblinHole traps, set around a main building and two bat bases. Every coordinate is a literal
 * Vector2, so editing a layout means editing these calls directly.
 */
using Facebook.Unity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Random = UnityEngine.Random;

public partial class LevelService : Singleton<LevelService> {
    /// <summary>
    /// Lays out level 77. The Add calls only place items and read no shared state, so reordering
    /// them changes only the order in which items are added to the level.
    /// </summary>
    private void Level077() {
        // The first argument, 77, matches the number in the method name; keep the two in step when
        // copying this method to make a new level.
        var level = new Level(77, 40, LevelType.Classic, 26, 26, 27, 5);
        // The result is assigned back to level, so every Add call and Save below work on whatever
        // object LevelTextsAdder returns, not on the one built above.
        level = LevelTextsAdder(level);

// GoblinFenceSide pieces stand in columns at x = 4, 10, 35 and 41. The y values step by 4 (30, 34;
// 12, 16; 2, 6, 10), or by 2 at x = 41 (16, 18, 20).
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (4, 30), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (4, 34), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (4, 12), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (4, 16), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (41, 16), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (41, 18), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (41, 20), UnitDirection.None, 1, null, WayPointDirection.None);
// This column at x = 10 runs from y = 2 to 42 in steps of 4, with 14, 18 and 22 skipped, so it has
// gaps at those points.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (10, 2), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (10, 6), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (10, 10), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (10, 30), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (10, 34), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (10, 26), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (10, 38), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (10, 42), UnitDirection.None, 1, null, WayPointDirection.None);
// A single side piece at (23, 46) stands apart from the columns, just above the row of fences at y
// = 44.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (23, 46), UnitDirection.None, 1, null, WayPointDirection.None);
// The x = 35 column uses uneven spacing (14, 19, 22, 34, 39) and leaves a gap between y = 22 and y
// = 34.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (35, 14), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (35, 19), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (35, 22), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (35, 34), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2 (35, 39), UnitDirection.None, 1, null, WayPointDirection.None);
// Six GoblinFence pieces at y = 44 cover x = 12 to 32 in steps of 4. They are added out of x
// order, which does not change where they stand.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (32, 44), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (28, 44), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (16, 44), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (12, 44), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (20, 44), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (24, 44), UnitDirection.None, 1, null, WayPointDirection.None);
// A second row uses the same six x values at y = 11, matching the row at y = 44 above.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (32, 11), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (28, 11), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (16, 11), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (12, 11), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (20, 11), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (24, 11), UnitDirection.None, 1, null, WayPointDirection.None);
// Six GoblinSword enemies, each with the value 5 and aggressive AI, placed in two groups of three.
// The first group is (12, 20), (17, 24) and (17, 16): the last two sit 4 above and 4 below x = 17.
AddEnemy(level, EnemyType.GoblinSword, new Vector2(12, 20 ), 5,  EnemyAiType1.Agressive); 
AddEnemy(level, EnemyType.GoblinSword, new Vector2(17, 24 ), 5,  EnemyAiType1.Agressive); 
AddEnemy(level, EnemyType.GoblinSword, new Vector2(17, 16 ), 5,  EnemyAiType1.Agressive); 
// The second group, (34, 30), (29, 34) and (29, 26), has the same shape facing the other way: it
// points toward larger x, and its pair sits 4 above and below y = 30.
AddEnemy(level, EnemyType.GoblinSword, new Vector2(34, 30 ), 5,  EnemyAiType1.Agressive); 
AddEnemy(level, EnemyType.GoblinSword, new Vector2(29, 34 ), 5,  EnemyAiType1.Agressive); 
AddEnemy(level, EnemyType.GoblinSword, new Vector2(29, 26 ), 5,  EnemyAiType1.Agressive); 
// Four campfires form a diamond around (18, 34), each 3 tiles away: left (15), right (21), up (37)
// and down (31).
AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2 (15, 34), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2 (21, 34), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2 (18, 37), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2 (18, 31), UnitDirection.None, 1, null, WayPointDirection.None);
// Three stepped fence rows follow. At y = 50 they run x = 0 to 20, at y = 58 x = 16 to 24, and at
// y = 66 x = 24 to 44, all in steps of 4.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (0, 50), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (4, 50), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (8, 50), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (12, 50), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (16, 50), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (20, 50), UnitDirection.None, 1, null, WayPointDirection.None);
// The y = 58 row starts at x = 16, where the y = 50 row ends, so the rows overlap by one column as
// they step toward larger x.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (16, 58), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (20, 58), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (24, 58), UnitDirection.None, 1, null, WayPointDirection.None);
// At y = 66 six pieces reach x = 44, the largest x used in this method.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (24, 66), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (28, 66), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (32, 66), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (36, 66), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (40, 66), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (44, 66), UnitDirection.None, 1, null, WayPointDirection.None);
// Four single fences stand alone at scattered points, away from the rows above.
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (0, 10), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (8, 18), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (44, 13), UnitDirection.None, 1, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2 (38, 32), UnitDirection.None, 1, null, WayPointDirection.None);
// Buildings placed with the value 4, against 1 for the fences, are the three GoblinBase entries:
// here and at (32, 54) and (40, 47).
AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2 (3, 58), UnitDirection.None, 4, null, WayPointDirection.None);
// The two towers both take the value 3: the fireball tower at (4, 42) sits on the x = 4 fence
// line, and the archer tower is at (12, 60).
AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2 (4, 42), UnitDirection.None, 3, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2 (12, 60), UnitDirection.None, 3, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2 (32, 54), UnitDirection.None, 4, null, WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2 (40, 47), UnitDirection.None, 4, null, WayPointDirection.None);
// A single GoblinTree02 is passed through AddEnemyBuilding like the other structures, with the
// same None direction and null arguments.
AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2 (25, 17), UnitDirection.None, 1, null, WayPointDirection.None);
        // Save comes after every Add call, so new placements for this level belong above this
        // line.
        Save(level);
    }
    /// <summary>
    /// Lays out level 78 in the same order as Level077: construct, add texts, add placements, save.
    /// </summary>
    private void Level078() {
        // Only the second argument differs in kind from level 77 (60 here, 40 there). The other
        // values either match or differ by one.
        var level = new Level(78, 60, LevelType.Classic, 26, 27, 27, 5);
        level = LevelTextsAdder(level);

// The two bat bases are the only buildings in this file given a unit from CreateEnemy instead of
// null: a GoblinBat with the value 2 and aggressive AI. The bases mirror each other at x = 12 and
// x = 32, 10 either side of x = 22.
AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2 (12, 65), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinBat, 2,EnemyAiType1.Agressive), WayPointDirection.None);
AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2 (32, 65), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinBat, 2,EnemyAiType1.Agressive), WayPointDirection.None);
// The main building stands at (22, 55), on the same middle line (x = 22) that the two bat bases
// are centred on.
AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2 (22, 55), UnitDirection.None, 3, null, WayPointDirection.None);
// These eight holes ring the main building at (22, 55). Examples: (22, 60) is 5 above it, (22, 48)
// is 7 below, (13, 54) and (32, 54) are 9 to each side, and the four diagonals lie between.
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(22,60), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(29,58), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(32,54), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(30,49), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(22,48), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(15,49), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(13,54), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(15,58), UnitDirection.None, 1);
// A grid of holes starts here: columns at x = 16, 25, 34 and 43, 9 apart, and rows at y = 7, 13
// and 19, 6 apart. It continues in the calls that follow.
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(16,7), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(25,7), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(34,7), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(43,7), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(16,13), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(25,13), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(34,13), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(43,13), UnitDirection.None, 1);
// A diagonal runs (2, 21), (7, 26), (12, 31), each step +5 on both axes. The next point, (22, 36),
// skips the expected (17, 36).
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(2,21), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(7,26), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(12,31), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(22,36), UnitDirection.None, 1);
// A second slanted line runs (2, 6), (8, 13), (16, 19), leading into the y = 19 row of the grid.
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(2,6), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(8,13), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(16,19), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(25,19), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(34,19), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(43,19), UnitDirection.None, 1);
// The grid goes on at y = 25 and y = 31, but only for columns 25, 34 and 43. Column 16 stops at y
// = 19.
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(25,25), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(34,25), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(43,25), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(25,31), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(34,31), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(43,31), UnitDirection.None, 1);
// Holes between y = 37 and 60 at x = 32 to 42 cover the right side between the grid and the main
// building's ring.
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(23,42), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(32,43), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(41,37), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(32,37), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(41,44), UnitDirection.None, 1);
// (40, 50), (42, 55) and (37, 60) curve along the right edge, beside the ring's eastern holes.
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(40,50), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(42,55), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(37,60), UnitDirection.None, 1);
// Holes at x = 15, 6 and 4 mirror the right-side group on the left, in pairs 5 apart in y: 39 and
// 44, 41 and 46, 51 and 56.
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(15,44), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(15,39), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(6,41), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(6,46), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(4,56), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(4,51), UnitDirection.None, 1);
// The last pair, (2, 31) and (2, 36), sits on the left edge below the diagonal that starts at (2,
// 21).
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(2,31), UnitDirection.None, 1);
AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(2,36), UnitDirection.None, 1);
        // As in Level077, Save is the final step, after all bat bases, the main building and the
        // holes have been added.
        Save(level);
    }
}
