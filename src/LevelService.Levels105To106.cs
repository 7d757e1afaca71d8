/*
 * Builds levels 105 and 106 as data. Each method constructs a Level and passes it through
 * LevelTextsAdder. It then places enemy buildings, traps and fences on that same object at Vector2
 * positions, and finally hands it to Save. The order is: construct, add texts, make the
 * placements, then Save. Level 105 is made of fence columns and rows around a main building, with
 * fireball towers, archer towers and two bat bases. Level 106 is a grid of rocket traps facing
 * Down, flanked by rocks, with a main building and a multi-mortar at higher y than the grid.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Every coordinate is a literal and there is no loop. Changing a fence run means editing each
    /// of its calls, and the evenly spaced columns below have to be kept in step by hand.
    /// </summary>
    private void Level105()
    {
        // The constructor arguments are positional. Level106 passes 35f in the second slot where
        // this call passes 40.
        Level level = new Level(105, 40, LevelType.Classic, 35, 36, 36, 5);
        // The result is assigned back to level, so every later call and Save work on whatever
        // object LevelTextsAdder returns. Without the assignment they would use the object just
        // constructed.
        level = LevelTextsAdder(level);

        // main building
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(2, 36), UnitDirection.None, 5);

        // inner fireball towers
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(18, 33), UnitDirection.Right, 5);
        // The four towers sit at x 18 and 25, y 33 and 38. The x=18 pair faces Right and the x=25
        // pair faces Left, so each pair points across the 7-unit gap toward the other.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(18, 38), UnitDirection.Right, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(25, 33), UnitDirection.Left, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(25, 38), UnitDirection.Left, 5);

        // left-right main fence
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 31), UnitDirection.None, 1);
        // Fence pieces step 4 apart along x (18, 22, 26) on rows y=31 and y=43. These rows lie
        // below and above the tower rows at y 33 and 38.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 43), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 43), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 43), UnitDirection.None, 1);

        // up-down main fence
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 33), UnitDirection.None, 1);
        // Side pieces at x=15 and x=29 step 4 in y (33, 37, 41). Together with the two fence rows
        // they close the rectangle x 15..29, y 31..43, which holds all four fireball towers. The
        // fence calls pass UnitDirection.None and a trailing 1, where the towers pass 5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 41), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 33), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 37), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 41), UnitDirection.None, 1);

        // The outer side-fence columns use a 5-unit step in y. Column x=19 runs from y 3 to 28 (6
        // pieces), and x=25 runs from y 3 to 23 (5 pieces), so the x=25 column ends one step
        // earlier.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 3), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 8), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 3), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 8), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 23), UnitDirection.None, 1);
        // Column x=31 starts at y=8, not 3, and runs to y=63, giving (63 - 8) / 5 + 1 = 12 pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 8), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 33), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 43), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 53), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 58), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31, 63), UnitDirection.None, 1);
        // Column x=37 runs from y=3 to y=68, giving (68 - 3) / 5 + 1 = 14 pieces, the longest run
        // in this level.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 3), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 8), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 33), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 43), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 53), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 58), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 63), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 68), UnitDirection.None, 1);
        // These x=25 pieces are listed in descending y (66, 61, 56, 51). They resume well above
        // the lower x=25 run, which ended at y=23.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 66), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 61), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 56), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 51), UnitDirection.None, 1);
        // Column x=19 resumes at y=45 and runs through 60 in steps of 5, above its lower run that
        // ended at y=28.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 50), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 55), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 60), UnitDirection.None, 1);
        // The x=14 column is listed from y=70 downward. Its first step is 4 (70 to 66) and the
        // rest are 5 (66, 61, 56, 51).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 70), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 66), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 61), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 56), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 51), UnitDirection.None, 1);
        // A row at y=49 steps 5 in x (11, 6, 1) and is listed from right to left. It lies 2 below
        // the lowest x=14 piece at y=51.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 49), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 49), UnitDirection.None, 1);
        // Column x=10 runs from y=46 down to y=26 in steps of 5, which is 5 pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 41), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 26), UnitDirection.None, 1);
        // A row at y=18 runs from x=16 down to x=1 in 5-unit steps. The two archer towers that
        // follow are at y=12, with x 2 and 12 inside that span.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 18), UnitDirection.None, 1);
        // Both archer towers face Left and pass 4 as the trailing argument. That value sits
        // between the fences' 1 and the main building's and fireball towers' 5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(2, 12), UnitDirection.Left, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(12, 12), UnitDirection.Left, 4);

        // Each bat base makes its own CreateEnemy call, so the bases at (44, 58) and (44, 52), 6
        // apart in y, get separate enemy values. Both are built with the same type, the same 4 and
        // EnemyAiType1.Agressive, spelled as the enum member is declared.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(44, 58), UnitDirection.None, 4, CreateEnemy(EnemyType.GoblinBat, 4, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(44, 52), UnitDirection.None, 4, CreateEnemy(EnemyType.GoblinBat, 4, EnemyAiType1.Agressive));

        // Save runs after every placement on level. Any AddEnemyBuilding call moved below it would
        // run only after the level had already been passed to Save.
        Save(level);

    }

    /// <summary>
    /// Lays out level 106 as a regular trap grid instead of fence columns. Like Level105, it writes
    /// every coordinate as a literal.
    /// </summary>
    private void Level106()
    {
        // Float literals (35f, 13f) appear here while Level105 uses ints. Vector2's constructor
        // takes floats, so the int literals in the trap and rock calls convert implicitly and give
        // the same positions.
        Level level = new Level(106, 35f, LevelType.Classic, 36, 36, 36, 5);
        level = LevelTextsAdder(level);

        // main building
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(13f, 63f), UnitDirection.None, 5);
        // The multi-mortar sits at (31, 62), 18 units right of the main building at (13, 63) and
        // one unit lower in y.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(31f, 62f), UnitDirection.None, 5);

        // AddFence takes the level plus two bare integers, 58 and 5, instead of a Vector2 and a
        // direction.
        AddFence(level, 58, 5);

        // The rocket traps form an 8-by-6 grid. Columns are x = 4, 9, ..., 39 (step 5, (39 - 4) /
        // 5 + 1 = 8) and rows are y = 54, 47, ..., 19 (step 7, (54 - 19) / 7 + 1 = 6). That makes
        // 48 traps, each facing Down with a trailing 1.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(4, 54), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(4, 47), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(4, 40), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(4, 33), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(4, 26), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(4, 19), UnitDirection.Down, 1);

        // Each block of six calls lists one column from y=54 down to y=19. Using the same row
        // values in every block keeps the rows lined up across all eight columns.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(9, 54), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(9, 47), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(9, 40), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(9, 33), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(9, 26), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(9, 19), UnitDirection.Down, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(14, 54), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(14, 47), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(14, 40), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(14, 33), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(14, 26), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(14, 19), UnitDirection.Down, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(19, 54), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(19, 47), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(19, 40), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(19, 33), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(19, 26), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(19, 19), UnitDirection.Down, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(24, 54), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(24, 47), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(24, 40), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(24, 33), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(24, 26), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(24, 19), UnitDirection.Down, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29, 54), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29, 47), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29, 40), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29, 33), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29, 26), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29, 19), UnitDirection.Down, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(34, 54), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(34, 47), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(34, 40), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(34, 33), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(34, 26), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(34, 19), UnitDirection.Down, 1);

        // x=39 is the last trap column. The right-hand rocks at x=44 sit 5 beyond it, the same as
        // the column step.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(39, 54), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(39, 47), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(39, 40), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(39, 33), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(39, 26), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(39, 19), UnitDirection.Down, 1);

        // The left rocks at x=0 repeat the six trap rows, y 19 to 54 in steps of 7, and sit 4 left
        // of the first trap column at x=4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(0, 19), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(0, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(0, 33), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(0, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(0, 47), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(0, 54), UnitDirection.None, 1);

        // The right rocks use the same six rows as the left set, so every trap row has a
        // GoblinRock01 at x=0 and at x=44.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(44, 19), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(44, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(44, 33), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(44, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(44, 47), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(44, 54), UnitDirection.None, 1);
        // As in Level105, Save is the last call, made after the 48 traps and 12 rocks have been
        // added.
        Save(level);
    }
}
