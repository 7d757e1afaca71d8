/*
 * Builds the layouts for levels 101 to 104, one method per level, as part of LevelService. Each
 * method follows the same sequence: it constructs a Level whose first argument matches the
 * method's own number, passes it through LevelTextsAdder, places enemy buildings, enemies, a trap
 * or a fence on grid coordinates given as Vector2, and finally hands the result to Save. The
 * methods share no state of their own; they only call helpers defined elsewhere in the class, and
 * they differ only in the literal values they pass. Most placements are regular grids, so one
 * position can be worked out from its neighbours by a fixed step.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService> {

    /// <summary>
    /// Builds level 101: a main building and two towers near y = 60, a fence call, and a block of
    /// 30 aggressive enemies arranged as six rows of five.
    /// </summary>
    void Level101()
    {
        // The first argument, 101, matches the method name; the other numeric arguments differ
        // from level to level, while the last one is 5 in all four levels here.
        Level l = new Level(101, 20, LevelType.Classic, 34, 34, 35, 5);
        // The return value replaces l, so every later Add call and Save work on whatever Level
        // instance LevelTextsAdder returns, not necessarily the one just constructed.
        l = LevelTextsAdder(l);
        // AddFence is called with two plain numbers and no Vector2, unlike the other placement
        // helpers in this file.
        AddFence(l, 53, 3);
        // Non-aiming buildings are passed UnitDirection.None; only flame throwers, air throwers,
        // bat bases and the trap get a real direction in these levels.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 61), UnitDirection.None, 3);
        // The two fireball towers sit at x = 41 and x = 3 on the same row y = 60, near the main
        // building at (22, 61).
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(41, 60), UnitDirection.None, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(3, 60), UnitDirection.None, 5);
        // Enemies form a grid with columns at x = 2, 12, 22, 32, 42 (step 10) and one type per row
        // at y = 6, 12, 18, 24, 30, 36 (step 6), so 6 types × 5 columns = 30 enemies, all with
        // level argument 5 and Agressive AI.
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(2, 6), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(12, 6), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(22, 6), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(32, 6), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(42, 6), 5, EnemyAiType1.Agressive);
        // Bomber row, y = 12, one step of 6 above the brutes.
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(2, 12), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(12, 12), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(22, 12), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(32, 12), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(42, 12), 5, EnemyAiType1.Agressive);
        // Archer row, y = 18.
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(2, 18), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(12, 18), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(22, 18), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(32, 18), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(42, 18), 5, EnemyAiType1.Agressive);
        // Spear row, y = 24.
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(2, 24), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(12, 24), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(22, 24), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(32, 24), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(42, 24), 5, EnemyAiType1.Agressive);
        // Sling row, y = 30.
        AddEnemy(l, EnemyType.GoblinSling, new Vector2(2, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSling, new Vector2(12, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSling, new Vector2(22, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSling, new Vector2(32, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSling, new Vector2(42, 30), 5, EnemyAiType1.Agressive);
        // Sword row, y = 36, the last row of the grid.
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(2, 36), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(12, 36), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(22, 36), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(32, 36), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(42, 36), 5, EnemyAiType1.Agressive);
        // Save is called only after every placement, so anything added after this line would not
        // be part of what Save receives.
        Save(l);
    }

    /// <summary>
    /// Builds level 102: a base, a short fence row guarded by four fireball towers, a long vertical
    /// fence line at x = 25, and three columns of guarding enemies to its right.
    /// </summary>
    void Level102()
    {
        // The second argument here is 40, against 20, 25 and 30 in the other three levels.
        Level l = new Level(102, 40, LevelType.Classic, 34, 35, 35, 5);
        l = LevelTextsAdder(l);
        // The base at (44, 50) is on the same side of the x = 25 fence line as the three enemy
        // columns at x = 29, 35 and 41.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBase, new Vector2(44, 50), UnitDirection.None, 3);
        // Six fences on row y = 34 at x = 1, 5, 9, 13, 17, 21, a step of 4.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(1, 34), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(5, 34), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(9, 34), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(13, 34), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(17, 34), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(21, 34), UnitDirection.None, 1);
        // Four fireball towers on row y = 38 at x = 0, 7, 14, 21, a step of 7, so the last tower
        // lines up with the last fence at x = 21.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(0, 38), UnitDirection.None, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(7, 38), UnitDirection.None, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(14, 38), UnitDirection.None, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(21, 38), UnitDirection.None, 5);
        // Fourteen side fences at x = 25 from y = 4 to y = 69 in steps of 5: (69 − 4) / 5 + 1 =
        // 14.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 4), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 9), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 14), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 19), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 24), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 29), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 34), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 39), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 44), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 49), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 54), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 59), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 64), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 69), UnitDirection.None, 1);
        // Each enemy column holds six units at y = 58, 48, 38, 28, 18, 8, a step of −10; all 18
        // enemies in this level use Guard AI instead of Agressive.
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(29, 58), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(29, 48), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(29, 38), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(29, 28), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(29, 18), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinArcher, new Vector2(29, 8), 5, EnemyAiType1.Guard);
        // Bomber column at x = 35, 6 to the right of the archers.
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(35, 58), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(35, 48), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(35, 38), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(35, 28), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(35, 18), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinBomber, new Vector2(35, 8), 5, EnemyAiType1.Guard);
        // Spear column at x = 41, another 6 to the right.
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(41, 58), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(41, 48), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(41, 38), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(41, 28), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(41, 18), 5, EnemyAiType1.Guard);
        AddEnemy(l, EnemyType.GoblinSpear, new Vector2(41, 8), 5, EnemyAiType1.Guard);
        // Saves level 102 with its 1 base, 6 fences, 4 towers, 14 side fences and 18 enemies.
        Save(l);
    }

    /// <summary>
    /// Builds level 103: a main building, flame throwers facing inward from both sides, a fence row
    /// across the map, two rows of flame throwers facing each other vertically, and a single trap;
    /// it has no free-standing enemies.
    /// </summary>
    void Level103()
    {
        // The three middle arguments are all 35 here, compared with 34/34/35 in level 101 and
        // 35/35/36 in level 104.
        Level l = new Level(103, 25, LevelType.Classic, 35, 35, 35, 5);
        l = LevelTextsAdder(l);
        // The main building at (0, 60) takes 5 as its last argument, while the main building in
        // level 101 takes 3.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMainBuilding, new Vector2(0, 60), UnitDirection.None, 5);
        // Side flame throwers come in pairs on the same y: x = 2 faces Right and x = 43 faces
        // Left, so each pair points across the map toward the other.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(2, 5), UnitDirection.Right, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(43, 5), UnitDirection.Left, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(2, 10), UnitDirection.Right, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(43, 10), UnitDirection.Left, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(2, 15), UnitDirection.Right, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(43, 15), UnitDirection.Left, 5);
        // The entry at (2, 20) facing Right has no Left-facing counterpart at x = 43, so the side
        // rows give four Right-facing and three Left-facing units.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(2, 20), UnitDirection.Right, 5);
        // Eight fences on row y = 24 at x = 0 to 35 in steps of 5; x = 40 is not filled.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 24), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(5, 24), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(10, 24), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(15, 24), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(20, 24), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(25, 24), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(30, 24), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(35, 24), UnitDirection.None, 1);
        // Vertical flame throwers are paired by x: one just above the fence row facing Up and one
        // far above facing Down, at x = 35, 30, 20, 15, 10, 5, with x = 25 left out.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(35, 26), UnitDirection.Up, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(35, 67), UnitDirection.Down, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(30, 26), UnitDirection.Up, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(30, 67), UnitDirection.Down, 5);
        // From x = 20 down to x = 5 the pairs sit one row higher, at y = 27 and y = 68, than the x
        // = 35 and x = 30 pairs at y = 26 and y = 67.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(20, 27), UnitDirection.Up, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(20, 68), UnitDirection.Down, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(15, 27), UnitDirection.Up, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(15, 68), UnitDirection.Down, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(10, 27), UnitDirection.Up, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(10, 68), UnitDirection.Down, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(5, 27), UnitDirection.Up, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(5, 68), UnitDirection.Down, 5);
        // The only trap in these four levels is added through AddEnemyTrap, which takes a trap
        // type, position, direction and a final argument of 1.
        AddEnemyTrap(l, EnemyTrapType.GoblinHole, new Vector2(1, 52), UnitDirection.Up, 1);
        // Saves level 103 with 1 main building, 15 flame throwers, 8 fences and 1 trap.
        Save(l);
    }

    /// <summary>
    /// Builds level 104: five vertical lines of side fences, fence segments along y = 8 and y = 52,
    /// air throwers and flame throwers, and two bat bases that each receive an enemy created
    /// inline.
    /// </summary>
    void Level104()
    {
        // The last three size-like arguments are 35, 35, 36 here.
        Level l = new Level(104, 30, LevelType.Classic, 35, 35, 36, 5);
        l = LevelTextsAdder(l);
        // The x = 22 line is the longest: twelve side fences from y = 10 to y = 65 in steps of 5.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 10), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 15), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 20), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 25), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 30), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 35), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 40), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 45), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 50), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 55), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 60), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 65), UnitDirection.None, 1);
        // The x = 16 line stops at y = 50, nine side fences from y = 10.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 10), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 15), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 20), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 25), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 30), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 35), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 40), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 45), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 50), UnitDirection.None, 1);
        // The x = 11 line also runs y = 10 to 50, nine side fences.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 10), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 15), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 20), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 25), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 30), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 35), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 40), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 45), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 50), UnitDirection.None, 1);
        // The x = 28 line mirrors x = 16 (28 − 22 = 22 − 16 = 6), again nine side fences from y =
        // 10 to 50.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 10), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 15), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 20), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 25), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 30), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 35), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 40), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 45), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 50), UnitDirection.None, 1);
        // The x = 33 line mirrors x = 11 around x = 22, giving 12 + 4 × 9 = 48 side fences in
        // total.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 10), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 15), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 20), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 25), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 30), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 35), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 40), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 45), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 50), UnitDirection.None, 1);
        // Fences on row y = 52 at x = 13 and, further down the list, x = 31 sit just above the
        // shorter lines that end at y = 50.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(13, 52), UnitDirection.None, 1);
        // Three fences on row y = 8 at x = 8, 4, 0 on one side and three more at x = 36, 40, 44 on
        // the other, a step of 4 each.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(8, 8), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(4, 8), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 8), UnitDirection.None, 1);
        // Right-hand group of the y = 8 fence row.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 8), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(40, 8), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(44, 8), UnitDirection.None, 1);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(31, 52), UnitDirection.None, 1);
        // Air throwers face Down with a last argument of 4: three at x = 25 (y = 50, 54, 58) and
        // two at x = 19 (y = 50, 54), all between the x = 16 and x = 28 fence lines.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(25, 50), UnitDirection.Down, 4);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(25, 54), UnitDirection.Down, 4);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(25, 58), UnitDirection.Down, 4);
        // The x = 19 column stops at y = 54, one fewer than the x = 25 column.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(19, 50), UnitDirection.Down, 4);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(19, 54), UnitDirection.Down, 4);
        // Flame throwers at x = 7 face Right and those at x = 37 face Left on rows y = 30 and 35,
        // the same inward-facing pattern as level 103, but with 3 instead of 5 as the last
        // argument.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(7, 30), UnitDirection.Right, 3);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(7, 35), UnitDirection.Right, 3);
        // Left-facing counterparts at x = 37, between the x = 33 fence line and the x = 44 edge
        // fence.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(37, 30), UnitDirection.Left, 3);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(37, 35), UnitDirection.Left, 3);
        // Bat bases take an extra argument built by CreateEnemy (type GoblinBat, 4, Agressive);
        // each base gets its own CreateEnemy call rather than a shared value.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBatBase, new Vector2(0, 60), UnitDirection.Down, 4, CreateEnemy(EnemyType.GoblinBat, 4, EnemyAiType1.Agressive));
        // The second bat base sits at (44, 60), opposite the first at (0, 60) on the same row.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBatBase, new Vector2(44, 60), UnitDirection.Down, 4, CreateEnemy(EnemyType.GoblinBat, 4, EnemyAiType1.Agressive));
        // Saves level 104 with 48 side fences, 8 fences, 5 air throwers, 4 flame throwers and 2
        // bat bases.
        Save(l);
    }
}
