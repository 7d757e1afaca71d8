/*
 * Builds one fixed level layout: a Level is constructed, passed through LevelTextsAdder, filled
 * with enemy buildings, units and traps at hard-coded grid positions, then handed to Save. Every
 * placement call receives the same instance l. All placements run after LevelTextsAdder has
 * replaced l and before Save is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class LevelService : Singleton<LevelService>
{
    private void Level057()
    {
        // The constructor arguments are positional and their meaning comes from the Level
        // constructor, so any edit must follow its parameter order.
        Level l = new Level(57, 40, LevelType.Classic, 19, 20, 20, 5);
        // The return value is assigned back to l, so every later call uses whatever instance
        // LevelTextsAdder returns, even if it is not the one just constructed.
        l = LevelTextsAdder(l);
        // Column of GoblinFenceSide pieces at x=32, spaced 4 apart: y 4 to 16, then y 44 to 76.
        // Nothing is placed here at y 20 to 40, and the y=34 fence row crosses that gap at
        // (32,34).
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 4), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 8), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 12), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 16), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 44), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 48), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 52), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 56), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 60), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 64), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 68), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 72), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 76), UnitDirection.Down);
        // Column at x=14 holds side pieces at y 4 and 8. A GoblinFence at (16,12) follows, and no
        // side piece sits at y 12 or 16 before the column resumes at y 20 to 52.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 4), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 8), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(16, 12), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 20), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 24), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 28), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 32), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 36), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 40), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 44), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 48), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 52), UnitDirection.Down);
        // Row of eight GoblinFence pieces along y=34 from x=16 to x=44 in steps of 4, including
        // (32,34) inside the x=32 column's gap.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(16, 34), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(20, 34), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(24, 34), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(28, 34), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 34), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 34), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(40, 34), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(44, 34), UnitDirection.Down);
        // Four GoblinSword units in a 2x2 block at x 24 and 28, y 40 and 43, just above the y=34
        // row. Each gets the same value 5 and the Agressive AI type.
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(24, 43), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(28, 43), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(24, 40), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(28, 40), 5, EnemyAiType1.Agressive);
        // This call and the thrower calls below pass a trailing 5 through the longer
        // AddEnemyBuilding overload; fences and cacti use the shorter one.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(22, 60), UnitDirection.Down, 5);
        // The main building is the only placement here given UnitDirection.None instead of a
        // facing.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMainBuilding, new Vector2(42, 60), UnitDirection.None, 5);
        // Two fences at y=54 (x 16 and 20) sit just past the last x=14 side piece at y=52.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(16, 54), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(20, 54), UnitDirection.Down);
        // Column at x=8 runs y 4 to 20 and y 32 to 76, skipping y 24 and 28. The fences at x 0 and
        // 4 on y=24 and y=30 lie to the left of that skipped stretch.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 4), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 8), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 12), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 16), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 20), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 32), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 36), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 40), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 44), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 48), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 52), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 56), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 60), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 64), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 68), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 72), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 76), UnitDirection.Down);
        // Three fences along y=26 from x=36 to 44, right of the x=32 column's gap.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 26), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(40, 26), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(44, 26), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 30), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(4, 30), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 24), UnitDirection.Down);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(4, 24), UnitDirection.Down);
        // Traps go through AddEnemyTrap with an EnemyTrapType rather than a building type. All
        // three sit at x=11, between the x=8 and x=14 columns.
        AddEnemyTrap(l, EnemyTrapType.GoblinRocket, new Vector2(11, 44), UnitDirection.Down);
        AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(11, 4), UnitDirection.Down);
        AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(11, 10), UnitDirection.Down);
        // Both flame throwers face Up at y=30, between the y=26 fence row and the y=34 fence row.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(43, 30), UnitDirection.Up, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(36, 30), UnitDirection.Up, 5);
        // Both air throwers face Left at x=36, beside the first x=32 segment (y 4 to 16).
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(36, 13), UnitDirection.Left, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(36, 6), UnitDirection.Left, 5);
        // Cacti use the short overload with a Left facing and no trailing value.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(4, 56), UnitDirection.Left);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(4, 50), UnitDirection.Left);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus02, new Vector2(26, 18), UnitDirection.Left);

        // Save is the last step, after every placement has been applied to l.
        Save(l);
    }
}
