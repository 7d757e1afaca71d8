/*
 * Builds the layouts of levels 62 to 65, one private method per level. Each method follows the
 * same steps. It constructs a Level whose first constructor argument equals the level number. It
 * passes that Level through LevelTextsAdder and keeps the returned object. It places fences,
 * obstacles, enemy buildings, traps and enemies at Vector2 grid positions through the shared Add
 * helpers of this partial class. Last, it hands the Level to Save. The methods share no state of
 * their own; each works on a local Level. LevelTextsAdder's return value replaces the local
 * variable before any placement, so every Add call and the final Save act on that returned object.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    #region addAllLevelDatas
    /// <summary>
    /// Lays out level 62 as a lane. Two vertical fence-side columns at x = 18 and x = 26 rise from
    /// a fence row at y = 12. Six enemies stand on the centre line x = 22. Fence rows at y = 51 and
    /// y = 59 close the upper part, and two bases sit at y = 56.
    /// </summary>
    private void Level062()
    {
        //levelConstructor
        Level level62 = new Level(62, 35, LevelType.Classic, 21, 21, 22, 5);
        // function to add level text variaibles with level number changes
        level62 = LevelTextsAdder(level62);


        // Left part of the y = 12 fence row, at x = 0, 6, 12 and 16. The row resumes at x = 28
        // further down. Between x = 16 and x = 28 it stays open where the two lane columns begin.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(0, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(6, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(12, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(16, 12), UnitDirection.Down, 1);

        // Left lane wall at x = 18. Its y starts at 13 and steps by 6: 13, 19, 25, 31, 37, 43, 49,
        // so seven pieces.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 13), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 19), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 25), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 31), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 37), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 43), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 49), UnitDirection.Down, 1);

        // Past y = 49 the x = 18 wall continues with a step of 4, at 53 and 57. The x = 26 wall
        // stops at 49.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 53), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 57), UnitDirection.Down, 1);

        // A single rock obstacle, given UnitDirection.None like the bases below.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinRock01, new Vector2(5, 42), UnitDirection.None, 1);

        // Right lane wall at x = 26 uses the same y values, 13 to 49. Together with the x = 18
        // wall it leaves a gap 8 units wide.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 13), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 19), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 25), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 31), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 37), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 43), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 49), UnitDirection.Down, 1);
        // Right part of the y = 12 row at x = 28, 32 and 38. It is followed by a row at y = 51
        // just above where the x = 26 wall ends at 49.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(28, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(32, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(38, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(28, 51), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(32, 51), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(38, 51), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(42, 51), UnitDirection.Down, 1);
        // The y = 59 row starts at x = 20, just right of the x = 18 wall, whose last piece sits at
        // y = 57.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(20, 59), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(24, 59), UnitDirection.Down, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(28, 59), UnitDirection.Down, 1);

        AddEnemyBuilding(level62, EnemyBuildingType.GoblinFence, new Vector2(42, 59), UnitDirection.Down, 1);
        // Both archer towers and both bases pass 2 as the last argument, where every fence in this
        // method passes 1.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinArcherTower, new Vector2(13, 34), UnitDirection.Down, 2);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinArcherTower, new Vector2(31, 20), UnitDirection.Down, 2);
        // Two bases on row y = 56, one on each side of the x = 18 wall (x = 2 and x = 35).
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinBase, new Vector2(35, 56), UnitDirection.None, 2);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinBase, new Vector2(2, 56), UnitDirection.None, 2);

        // AddEnemy takes a type, a position, a number and an AI type, and no UnitDirection. Every
        // enemy sits at x = 22, halfway between the walls at 18 and 26. The y values step by 7
        // from 15 to 43, then by 6 to 49.
        AddEnemy(level62, EnemyType.GoblinKnife, new Vector2(22, 15), 1, EnemyAiType1.Agressive);
        AddEnemy(level62, EnemyType.GoblinSword, new Vector2(22, 22), 1, EnemyAiType1.Agressive);

        // Archer, Sling and Bomber use EnemyAiType1.Guard, while Knife, Sword and Brute use
        // Agressive.
        AddEnemy(level62, EnemyType.GoblinArcher, new Vector2(22, 29), 1, EnemyAiType1.Guard);
        AddEnemy(level62, EnemyType.GoblinSling, new Vector2(22, 36), 1, EnemyAiType1.Guard);
        AddEnemy(level62, EnemyType.GoblinBomber, new Vector2(22, 43), 1, EnemyAiType1.Guard);
        AddEnemy(level62, EnemyType.GoblinBrute, new Vector2(22, 49), 1, EnemyAiType1.Agressive);
        // Trees are placed after the enemies and given UnitDirection.Left. They still come before
        // Save, so they belong to the saved layout.
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinTree01, new Vector2(4, 18), UnitDirection.Left, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinTree02, new Vector2(8, 23), UnitDirection.Left, 1);
        AddEnemyBuilding(level62, EnemyBuildingType.GoblinTree01, new Vector2(38, 38), UnitDirection.Left, 1);
        //save last created level

        Save(level62);
    }

    /// <summary>
    /// Lays out level 63. A column of rock bases on the left faces right, two on the right edge
    /// face left, and one at (20, 46) faces down. Holes are scattered in the lower area. A fence
    /// row at y = 42 has an opening between x = 12 and x = 26, and mines and a rocket surround the
    /// main building beyond it.
    /// </summary>
    private void Level063()
    {
        //levelConstructor
        Level level = new Level(63, 25, LevelType.Classic, 21, 22, 22, 5);
        // function to add level text variaibles with level number changes
        level = LevelTextsAdder(level);

        // Left column at x = 6 with y stepping by 8: 8, 16, 24, 32. Each piece faces Right, into
        // the field.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(6, 8), UnitDirection.Right, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(6, 16), UnitDirection.Right, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(6, 24), UnitDirection.Right, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(6, 32), UnitDirection.Right, 3);

        // The right-edge pair at x = 40 and 42 faces Left, mirroring the x = 6 column.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(40, 18), UnitDirection.Left, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(42, 37), UnitDirection.Left, 3);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(20, 46), UnitDirection.Down, 3);

        // AddEnemyTrap has the same argument shape as AddEnemyBuilding but takes an EnemyTrapType.
        // Holes carry UnitDirection.None.
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(17, 22), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(25, 33), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(26, 14), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(38, 26), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(18, 5), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(34, 5), UnitDirection.None, 1);

        // The main building at (36, 60) is added before the fence row and traps.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(36, 60), UnitDirection.None, 2);

        // Fence row at y = 42 uses UnitDirection.None here, whereas Level062's fences pass Down.
        // The x values 0, 4, 10, 12 then 26 to 38 leave a gap between x = 12 and x = 26.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 42), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 42), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38, 42), UnitDirection.None, 1);

        // All mines lie beyond the fence row, at y of 48 or more.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(2, 50), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(28, 48), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(18, 60), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(40, 48), UnitDirection.None, 1);
        // This Mine03 and the next two, with the Mine02 above at (40, 48), occupy the four corners
        // of a square: x = 40 or 44, y = 44 or 48.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(40, 44), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(44, 44), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(44, 48), UnitDirection.None, 1);
        // The rocket is the only trap in this method given a direction (Down).
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(27, 61), UnitDirection.Down, 1);

        //save last created level

        Save(level);
    }
    /// <summary>
    /// Lays out level 64 as several lanes. Four vertical fence-side columns stand at x = 8, 19, 27
    /// and 35. Pairs of sliders sit between or beside them, and cacti and a mine fill the x = 8 to
    /// 19 lane. Archer towers and a main building lie right of x = 35, with a base and flame
    /// throwers at the top.
    /// </summary>
    private void Level064()
    {
        //levelConstructor
        Level level = new Level(64, 30, LevelType.Classic, 22, 22, 22, 5);
        // function to add level text variaibles with level number changes
        level = LevelTextsAdder(level);


        // x = 8 column with y = 13, 19, 25, 31, a step of 6. The sliders at x = 4 lie just outside
        // it and face Up.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 13), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 19), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 25), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 31), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(4, 14), UnitDirection.Up, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(4, 29), UnitDirection.Up, 1);

        // x = 19 column from y = 14 to 38, stepping by 6.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 14), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 26), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 32), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 38), UnitDirection.Down, 1);

        // These sliders sit at x = 23, midway between the columns at 19 and 27, and face Down.
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(23, 23), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(23, 38), UnitDirection.Down, 1);

        // x = 27 column: y steps by 6 from 20 to 38, by 4 from 42 to 54, then jumps 6 to 60 and
        // steps by 4 to 68. That is the largest y used in these four levels.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 26), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 32), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 38), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 42), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 46), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 50), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 54), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 60), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 64), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 68), UnitDirection.Down, 1);
        // Second slider pair at x = 31, midway between 27 and 35, with the same y values as the x
        // = 23 pair (23 and 38) but facing Up.
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(31, 23), UnitDirection.Up, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(31, 38), UnitDirection.Up, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 12), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 12), UnitDirection.Down, 1);
        // x = 35 column: y steps by 6 for 14, 20, 26, then by 4 from 30 to 54.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 14), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 20), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 26), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 30), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 34), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 38), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 42), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 46), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 50), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 54), UnitDirection.Down, 1);
        // Short fence row at y = 13, right of the x = 35 column.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38, 13), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(41, 13), UnitDirection.Down, 1);

        // Cacti alternate types and zigzag between x = 12 and 16 at y = 14, 19, 26 and 31. The
        // mine at (12, 22) lies between them and is given Down, where Level063's mines used None.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(12, 14), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(16, 19), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(12, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(16, 31), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(12, 22), UnitDirection.Down, 1);

        // Archer towers at x = 40, right of the x = 35 column, pass 4 as the last argument. The
        // main building passes 5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(40, 26), UnitDirection.None, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(40, 36), UnitDirection.None, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(8, 56), UnitDirection.None, 2);
        // Two flame throwers with different facings, Right at (23, 50) and Down at (31, 56).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(23, 50), UnitDirection.Right, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(31, 56), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(41, 55), UnitDirection.None, 5);
        //save last created level

        Save(level);
    }

    /// <summary>
    /// Lays out level 65. Rocks and holes are scattered at y = 10 to 26. Rock bases and air
    /// throwers stand around y = 34 to 37, with archer towers at y = 52. A top row at y = 60 holds
    /// a bat base that carries its own enemy, the main building and a mortar, and an AddFence call
    /// adds fencing.
    /// </summary>
    private void Level065()
    {
        Level level = new Level(65, 45, LevelType.Classic, 22, 22, 23, 5);
        // function to add level text variaibles with level number changes
        level = LevelTextsAdder(level);

        // Obstacles in three bands: y = 10, 18 and 26. Rocks sit near the edges (x = 4 and 43) and
        // holes sit in between.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(4, 10), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(31, 10), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(17, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(43, 18), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(11, 26), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(36, 26), UnitDirection.None, 1);


        // Two rock bases on row y = 37 at x = 2 and 26, both facing Down.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(2, 37), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(26, 37), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(44, 60), UnitDirection.Down, 3);
        // AddFence takes the level and two integers instead of a type and a Vector2. It is the
        // only such call in these methods.
        AddFence(level, 47, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(43, 34), UnitDirection.Down, 2);
        // This overload of AddEnemyBuilding takes an extra argument built by CreateEnemy, which
        // has no position. So the bat enemy is attached to the base rather than placed with
        // AddEnemy.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(2, 60), UnitDirection.None, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
        // Row y = 60 holds the bat base at x = 2, the main building at x = 22 and the mortar at x
        // = 44.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 3);
        // Archer towers at x = 12 and 32 on row y = 52.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(12, 52), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(32, 52), UnitDirection.Down, 3);
        // Air throwers on row y = 34 at x = 34 and 11, just below the rock bases at y = 37.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(34, 34), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(11, 34), UnitDirection.Down, 3);
        // As in the other methods, Save is the final call, after every placement.
        Save(level);
    }

    #endregion
}
