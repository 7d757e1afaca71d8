/*
 * Builds one level entirely in code and stores it. A Level numbered 124 is created and passed
 * through LevelTextsAdder, whose result becomes the working level. The level is then filled in a
 * fixed order: a goblin rock building, a rocket trap, a hole trap, a 100-mine diamond field, 26
 * GoblinBat enemies and four GoblinBatBase buildings. Every placement call receives the same level
 * variable, and Save is called once at the end. Most coordinates are laid out around the point
 * (22, 33), which is the centre of the mine diamond and the spawn point of the largest group of
 * bats.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    #region Levels
    /// <summary>
    /// Takes no arguments and returns nothing. Everything it builds leaves the method only through
    /// the level handed to Save on its last line.
    /// </summary>
    void Level124()
    {
        // The first argument, 124, is the same number as in the method name. Renumbering one
        // without the other would make them disagree. The remaining literals are passed straight
        // to the Level constructor, and this code gives them no other meaning.
        var level = new Level(124, 25f, LevelType.Classic, 42, 42, 42, 5);
        // The returned value replaces level, so every Add call and Save below works on whatever
        // LevelTextsAdder returns. Calling it without the assignment would leave the later calls
        // on the object built on the line above.
        level = LevelTextsAdder(level);
        // Places the single GoblinRock01 building at (0, 30), on the left edge beside the centre
        // row of the field. Its second-to-last argument is null, whereas each GoblinBatBase at the
        // end of the method passes a CreateEnemy result in that same slot.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(0, 30), UnitDirection.None, 1, null, WayPointDirection.None);
        // The rocket at (44, 40) and the hole at (22, 66) both lie outside the mine diamond, which
        // spans x 4 to 40 and y 6 to 60. The hole sits on the diamond's vertical axis, x = 22, six
        // units above its top mine at (22, 60).
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(44.0f, 40.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(22.0f, 66.0f), UnitDirection.None, 1);
        // Starts the mine field: 100 GoblinMine03 traps in rows 3 units apart, from y = 60 down to
        // y = 6. Within a row, mines are 4 units apart in x, and neighbouring rows are shifted by
        // 2, giving a staggered diamond centred on (22, 33). Each row has one more mine than the
        // row before it until y = 33. For example, y = 60 has one mine at x 22, y = 57 has two at
        // x 20 and 24, and y = 54 has three at x 18, 22 and 26. The total is 10 + 2 × (1 + 2 + … +
        // 9) = 100.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 60.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 57.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 57.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26.0f, 54.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 54.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(18.0f, 54.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(28.0f, 51.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 51.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 51.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(16.0f, 51.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(30.0f, 48.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26.0f, 48.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 48.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(18.0f, 48.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(14.0f, 48.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(32.0f, 45.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(28.0f, 45.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 45.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 45.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(16.0f, 45.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(12.0f, 45.0f), UnitDirection.None, 1);
        // Row y = 42 has seven mines from x 34 down to 10. It mirrors row y = 24 across the centre
        // line: a row at 33 + 3k uses the same x positions as the row at 33 − 3k.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(34.0f, 42.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(30.0f, 42.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26.0f, 42.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 42.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(18.0f, 42.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(14.0f, 42.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(10.0f, 42.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(36.0f, 39.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(32.0f, 39.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(28.0f, 39.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 39.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 39.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(16.0f, 39.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(12.0f, 39.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(8.0f, 39.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(38.0f, 36.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(34.0f, 36.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(30.0f, 36.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26.0f, 36.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 36.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(18.0f, 36.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(14.0f, 36.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(10.0f, 36.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(6.0f, 36.0f), UnitDirection.None, 1);
        // Widest row of the diamond: ten mines at x = 40, 36, … , 4 along y = 33. The point (22,
        // 33) itself is a gap, because this row uses x positions that are multiples of 4. The
        // nearest mines to the centre are therefore (20, 33), (24, 33), (22, 30) and (22, 36).
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(40.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(36.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(32.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(28.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(16.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(12.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(8.0f, 33.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(4.0f, 33.0f), UnitDirection.None, 1);
        // From here the rows narrow again, by one mine per row down to the single mine at (22, 6).
        // They repeat the x positions of the rows above the centre in reverse order.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(38.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(34.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(30.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(18.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(14.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(10.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(6.0f, 30.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(36.0f, 27.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(32.0f, 27.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(28.0f, 27.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 27.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 27.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(16.0f, 27.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(12.0f, 27.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(8.0f, 27.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(34.0f, 24.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(30.0f, 24.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26.0f, 24.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 24.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(18.0f, 24.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(14.0f, 24.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(10.0f, 24.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(32.0f, 21.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(28.0f, 21.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 21.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 21.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(16.0f, 21.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(12.0f, 21.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(30.0f, 18.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26.0f, 18.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 18.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(18.0f, 18.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(14.0f, 18.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(28.0f, 15.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 15.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 15.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(16.0f, 15.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(26.0f, 12.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 12.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(18.0f, 12.0f), UnitDirection.None, 1);
        // Rows y = 9 and y = 6 close the lower tip, mirroring y = 57 and y = 60. Here x is listed
        // in ascending order while most rows list it descending. The layout depends only on the
        // coordinates, not on the order of the calls.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20.0f, 9.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(24.0f, 9.0f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(22.0f, 6.0f), UnitDirection.None, 1);
        // Ten identical calls each place a GoblinBat at (22, 33), the mine-free centre of the
        // diamond, all with the value 5 and Agressive AI. Because the arguments are the same,
        // changing how many bats start there means adding or removing whole lines.
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 33.0f), 5, EnemyAiType1.Agressive);
        // First ring of eight bats around the centre. They sit at x 17, 22 or 27 and y 27, 33 or
        // 38, skipping the centre point itself. This puts the ring 5 units out in x, 5 units up
        // and 6 units down.
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(27.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(17.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 38.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 27.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(27.0f, 38.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(17.0f, 38.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(27.0f, 27.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(17.0f, 27.0f), 5, EnemyAiType1.Agressive);
        // Second ring of eight bats, twice as far out: x 12, 22 or 32 and y 22, 33 or 43, again
        // skipping the centre point. Together with the two groups above, the level has 10 + 8 + 8
        // = 26 bats placed directly. Every one uses the same value 5 and Agressive AI.
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(32.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(12.0f, 33.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 43.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(22.0f, 22.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(32.0f, 43.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(12.0f, 43.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(32.0f, 22.0f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(12.0f, 22.0f), 5, EnemyAiType1.Agressive);
        // Four GoblinBatBase buildings sit just outside the diamond's corners, at (40, 50), (5,
        // 11), (39, 11) and (4, 50). Each one receives its own CreateEnemy result, built with the
        // same type, value and AI as the bats placed directly above. If those bat settings change,
        // these four calls must be updated separately to keep the bats alike.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(40.0f, 50.0f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive), WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(5.0f, 11.0f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive), WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(39.0f, 11.0f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive), WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(4.0f, 50.0f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive), WayPointDirection.None);
        Save(level);

    }
    #endregion

}
