/*
 * Builds and saves three Classic goblin levels, numbered 50 to 52, inside the partial LevelService
 * singleton. Each private method follows the same order: construct a Level whose first argument
 * matches the method's number, pass it through LevelTextsAdder and keep the returned object, then
 * place enemy buildings, traps and, in level 51 only, single enemies through the Add helpers, and
 * finally hand the level to Save. The only state these calls share is the local level object that
 * every helper receives. Positions are Vector2 coordinates, and most fence rows step 4 units along
 * x.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class LevelService : Singleton<LevelService>
{
    #region Levels
    /// <summary>
    /// Lays out level 50 as four horizontal fence rows, a vertical side-fence column, three rock
    /// bases, one rocket trap and a main building. The main building at (22, 60) is added before
    /// the fences, so the order of placements does not follow the comment headings.
    /// </summary>
    private void Level050()
    {
        // The first argument, 50, matches the method name; the other numbers differ between the
        // three levels and are passed through unchanged.
        Level level = new Level(50, 40, LevelType.Classic, 17, 17, 18, 5);
        // The returned object is assigned back to level, so every later Add call and Save work on
        // whatever instance LevelTextsAdder hands back rather than the one just constructed.
        level = LevelTextsAdder(level);


        //Main Building
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 3, null, WayPointDirection.None);

        // Top fence row at y 46, seven fences from x 8 to 32 in steps of 4, so x 0 to 4 and
        // everything past 32 have no fence in this row.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 46), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 46), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 46), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 46), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 46), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 46), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 46), UnitDirection.None, 1, null);

        // Second row at y 36, ten fences from x 8 to 44, which reaches further right than the row
        // above but still leaves x 0 to 4 without a fence.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 36), UnitDirection.None, 1, null);

        // Third row at y 26, ten fences from x 0 to 36. Unlike the rows above and below, this one
        // starts at the left edge and stops earlier on the right.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 26), UnitDirection.None, 1, null);

        // Bottom row at y 16, ten fences from x 8 to 44, the same x range as the row at y 36.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 16), UnitDirection.None, 1, null);

        // Six side fences in a column at x 4, running from y 47 to 67 in steps of 4, just above
        // the left end of the top row at y 46.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 47), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 51), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 55), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 59), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 63), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 67), UnitDirection.None, 1, null);

        //Buildings
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(36, 40), UnitDirection.Left, 2, null, WayPointDirection.None);
        // The three rock bases sit at x 36 and y 40, 30 and 20, one in each band between
        // neighbouring fence rows (46 and 36, 36 and 26, 26 and 16). All face Left and pass
        // WayPointDirection.None, which the plain fence calls leave out.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(36, 30), UnitDirection.Left, 2, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(36, 20), UnitDirection.Left, 2, null, WayPointDirection.None);


        //traps
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(0, 58), UnitDirection.Down, 1);

        // Save runs last, after every building and trap has been added to the same level object.
        Save(level);

    }
    /// <summary>
    /// Lays out level 51 with scattered fences, two bat bases, rows of mines and rockets, two
    /// fireball towers, the main building and eight single enemies placed through AddEnemy.
    /// </summary>
    private void Level051()
    {
        // Same argument list as Level050 apart from the level number and the fifth argument, 18
        // here instead of 17.
        Level level = new Level(51, 40, LevelType.Classic, 17, 18, 18, 5);
        level = LevelTextsAdder(level);

        //Fences

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 4), UnitDirection.None, 1, null);
        // Side fences at x 8 run y 4, 8, 12 and 16 with a step of 4, then jump by 5 to 21 and
        // continue to 25.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 8), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 12), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 21), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 25), UnitDirection.None, 1, null);
        // A lone fence at (11, 3), next to the lower end of the side-fence column.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 3), UnitDirection.None, 1, null);

        // Fences at y 26 cover x 11 and 15 on the left and x 43 on the right, leaving x 19 to 39
        // open in that row.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 26), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 26), UnitDirection.None, 1, null);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(43, 26), UnitDirection.None, 1, null);

        // Row at y 36 of ten fences from x 0 to 35; the first step is 3 (0 to 3) and every later
        // one is 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(3, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 36), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(35, 36), UnitDirection.None, 1, null);

        // Single side fence at (37, 39), just past the right end of the y 36 row, which stops at x
        // 35.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 39), UnitDirection.None, 1, null);

        //Building

        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(14, 18), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
        // Both bat bases pass an enemy made by CreateEnemy with GoblinBat, 3 and Agressive as the
        // sixth argument, where every other building call in these methods passes null.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(18, 8), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));

        //traps
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20, 25), UnitDirection.None, 1);
        // Four GoblinMine03 traps at y 25, spaced 6 apart from x 20 to 38; this and the mine above
        // complete the row.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26, 25), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(32, 25), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(38, 25), UnitDirection.None, 1);

        // Four rockets facing Down at y 32 with the same x values as the mines, so each rocket is
        // 7 units directly above one mine.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(20, 32), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(26, 32), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(32, 32), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(38, 32), UnitDirection.Down, 1);

        // Two fireball towers at y 10, 10 units apart (x 32 and 42), both facing Down.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32, 10), UnitDirection.Down, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(42, 10), UnitDirection.Down, 1, null);

        //Main Building
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 3, null, WayPointDirection.None);

        // Two archers with the Guard behaviour at y 50, x 28 and 32; every other single enemy in
        // this level uses Agressive.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(28, 50), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32, 50), 1, EnemyAiType1.Guard);

        // Six sword goblins in two square groups: x 28 and 32 here, and x 10 and 14 below, each
        // group at y 46 and 50, so the right-hand group stands just below the archers.
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(28, 46), 1, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(32, 46), 1, EnemyAiType1.Agressive);

        AddEnemy(level, EnemyType.GoblinSword, new Vector2(10, 50), 1, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(14, 50), 1, EnemyAiType1.Agressive);

        AddEnemy(level, EnemyType.GoblinSword, new Vector2(10, 46), 1, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(14, 46), 1, EnemyAiType1.Agressive);



        // Saved only after the main building and all eight enemies are on the level.
        Save(level);
    }
    /// <summary>
    /// Lays out level 52 with one long fence row, a main building flanked by three bat bases, eight
    /// fence pairs in the lower field and nine mines.
    /// </summary>
    private void Level052()
    {
        // Here the second argument is 20 where the other two levels use 40, and the third to fifth
        // numbers are 18, 18 and 18.
        Level level = new Level(52, 20, LevelType.Classic, 18, 18, 18, 5);
        level = LevelTextsAdder(level);


        // Twelve fences at y 40, added from right to left; the first step is 3 (43 to 40) and the
        // rest are 4, down to x 0.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(43, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 40), UnitDirection.None, 1, null);

        //Main Bulding
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 48), UnitDirection.None, 5, null, WayPointDirection.None);

        //Buildings
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(23, 58), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
        // The main building sits at (22, 48) with 5 where the other levels pass 3; the bat bases
        // stand around it at (23, 58) above and (6, 49) and (40, 49) on either side.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(6, 49), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(40, 49), UnitDirection.Down, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));

        //Fences
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 29), UnitDirection.None, 1, null);
        // The fences below y 40 come in eight pairs, each a GoblinFence followed by a
        // GoblinFenceSide whose coordinates are 1 to 4 units away from it, such as (19, 29) with
        // (17, 30).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17, 30), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(35, 31), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37, 28), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 12), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 13), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 14), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 13), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 20), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 19), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 27), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 25), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38, 17), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(41, 16), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 22), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(24, 21), UnitDirection.None, 1, null);

        //traps
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(23, 5), UnitDirection.None, 1);
        // Nine mines are spread over y 5 to 36, with pairs near both edges at y 36 (x 2 and 43)
        // and near the bottom at y 5 (x 7 and 40, together with 23 above).
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(40, 5), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(7, 5), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(2, 18), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(43, 20), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(2, 36), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(43, 36), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(30, 26), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22, 12), UnitDirection.None, 1);

        // Save is again the final step, once the last mine has been added.
        Save(level);
    }
    #endregion
}
