/*
 * Defines three levels, numbered 115, 116 and 117, as private methods of the partial LevelService
 * class. Each method runs the same fixed sequence: construct a Level, replace it with the instance
 * returned by LevelTextsAdder, register buildings and enemies on it with AddEnemyBuilding and
 * AddEnemy, and end with Save. All content is literal data, so changing a level means editing
 * coordinates, types and arguments in place. The methods take no parameters, return nothing and
 * share no locals. Every AddEnemyBuilding call passes UnitDirection.None and
 * WayPointDirection.None.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService> {
    /// <summary>
    /// Assembles level 115 from a main building, a second base, several rows and columns of fence
    /// pieces and six GoblinBrute enemies, then saves it.
    /// </summary>
    private void Level115() {
        // The first constructor argument matches the method's number. All three methods pass
        // LevelType.Classic and a final 5, and differ only in the float and the three middle
        // integers: 30f with 39, 39, 39 here, 15f with 39, 39, 40 in Level116, and 45f with 39,
        // 40, 40 in Level117.
        Level level = new Level(115, 30f, LevelType.Classic, 39, 39, 39, 5);
        // LevelTextsAdder returns a Level that is reassigned to level. Every placement below must use
        // that returned instance, so this call has to come before any Add call.
        level = LevelTextsAdder(level);
        // The main building sits at x=1, left of the fence column at x=17. It is the only
        // AddEnemyBuilding call in this level given 3 for the integer argument; the base and every
        // fence piece get 1.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(1f, 45f), UnitDirection.None, 3, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(22f, 38f), UnitDirection.None, 1, null, WayPointDirection.None);
        // Four GoblinFence pieces run along y=20 at x=0, 5, 10 and 15, a 5-unit step. The run
        // stops two units short of x=17, where the GoblinFenceSide column begins at y=22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0f, 20f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5f, 20f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10f, 20f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 20f), UnitDirection.None, 1, null, WayPointDirection.None);
        // Ten GoblinFenceSide pieces form a column at x=17 from y=22 to y=67, spaced 5 apart: 22 +
        // 9 × 5 = 67. The values are literals rather than a loop, so changing the spacing means
        // editing each y.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 27f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 32f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 37f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 42f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 52f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 57f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 62f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 67f), UnitDirection.None, 1, null, WayPointDirection.None);
        // The six GoblinBrute enemies all get 5 and EnemyAiType1.Agressive. They cluster within x
        // 20–30 and y 22–29, on the other side of the x=17 column from the main building at x=1.
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(25f, 22f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(22f, 26f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(28f, 26f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(25f, 29f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(30f, 29f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(20f, 29f), 5, EnemyAiType1.Agressive);
        // Three GoblinFence pieces run along y=33 at x=44, 39 and 34, listed right to left with
        // the same 5-unit step.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        // Four more GoblinFenceSide pieces at x=32 repeat the y values 52, 57, 62 and 67 from the
        // upper part of the x=17 column. Over that range the two columns therefore run side by
        // side, 15 units apart.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32f, 52f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32f, 57f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32f, 62f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32f, 67f), UnitDirection.None, 1, null, WayPointDirection.None);
        // Save is reached only after every placement, so it receives the level with all 23
        // buildings and 6 enemies registered.
        Save(level);
    }
    /// <summary>
    /// Assembles level 116 from a main building, fourteen GoblinSling enemies, two GoblinMortar
    /// buildings and a regular grid of cactus buildings, then saves it.
    /// </summary>
    private void Level116() {
        Level level = new Level(116, 15f, LevelType.Classic, 39, 39, 40, 5);
        level = LevelTextsAdder(level);
        // The main building at (22, 61) lies above every other placement in this level. Here it
        // gets 5 for the integer argument, where Level115's main building gets 3.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 61f), UnitDirection.None, 5, null, WayPointDirection.None);
        // The fourteen GoblinSling enemies are listed in no spatial order. Their coordinates fall
        // within x 0–44 and y 20–48, mostly inside the cactus grid's area, and several lie between
        // grid rows. For example, (0, 25) falls between the rows at y=22 and y=29.
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(0f, 25f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(7f, 35f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(19f, 40f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(30f, 20f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(3f, 25f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(10f, 27f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(40f, 35f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(22f, 40f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(4f, 48f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(44f, 48f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(44f, 20f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(33f, 20f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(16f, 27f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(28f, 40f), 5, EnemyAiType1.Agressive);
        // The two GoblinMortar buildings on y=60 mirror each other around the main building's x:
        // 22 − 12 = 10 and 22 + 12 = 34.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(10f, 60f), UnitDirection.None, 5, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(34f, 60f), UnitDirection.None, 5, null, WayPointDirection.None);
        // The cactus grid has six rows, at y=15, 22, 29, 36, 43 and 50, seven units apart, with
        // eight cacti per row, giving 6 × 8 = 48 buildings, each with 1. Rows alternate between
        // GoblinCactus01 and GoblinCactus02, starting with 01 at y=15.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(0f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(6f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(12f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
        // Column spacing is about 6 but not exact. Every row starts at x=0 and ends at x=43, while
        // the inner x values shift by one from row to row, for example 19 here at y=15 against 18
        // in the same column at y=22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(19f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(25f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(31f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(37f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(43f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(0f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(6f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(12f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(18f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(25f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(31f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(37f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(43f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(0f, 29f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(6f, 29f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(12f, 29f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(18f, 29f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(24f, 29f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(31f, 29f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(37f, 29f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(43f, 29f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(0f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(6f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(12f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(18f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(24f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(30f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(37f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(43f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(0f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(6f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(12f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(18f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(24f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(30f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(36f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(43f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(0f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(6f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(12f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(18f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(24f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(30f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(37f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(43f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
        // As in Level115, Save comes last, here after 51 buildings (the main building, 2 mortars
        // and 48 cacti) and 14 enemies.
        Save(level);
    }
    /// <summary>
    /// Assembles level 117. It is the only level of the three that passes CreateEnemy results into
    /// AddEnemyBuilding and makes no AddEnemy calls. The rest of the map is fences, rocks and
    /// cacti, mostly laid out in mirrored left–right pairs.
    /// </summary>
    private void Level117() {
        Level level = new Level(117, 45f, LevelType.Classic, 39, 40, 40, 5);
        level = LevelTextsAdder(level);
        // Each of the three base buildings gets an enemy built by CreateEnemy with 5 and
        // EnemyAiType1.Agressive: GoblinBat for the base at (22, 61), and GoblinSpear for the two
        // bases on y=48 at x=2 and x=43. Every other AddEnemyBuilding call in this file passes
        // null in that position.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(22f, 61f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive), WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinSpearBase, new Vector2(2f, 48f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinSpear, 5, EnemyAiType1.Agressive), WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinSpearBase, new Vector2(43f, 48f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinSpear, 5, EnemyAiType1.Agressive), WayPointDirection.None);
        // The trench at (44, 40) has no counterpart on the left. The two towers on y=54 mirror
        // each other around x=23, since 17 + 29 = 46.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTrench, new Vector2(44f, 40f), UnitDirection.None, 5, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(29f, 54f), UnitDirection.None, 5, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(17f, 54f), UnitDirection.None, 5, null, WayPointDirection.None);
        // Two single rocks of different types sit on y=45, at x=14 and x=32.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock02, new Vector2(14f, 45f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock03, new Vector2(32f, 45f), UnitDirection.None, 1, null, WayPointDirection.None);
        // These four GoblinFenceSide pieces form two short columns at x=20 and x=26, each at y=41
        // and y=36, with a 6-unit gap between the columns.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20f, 41f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(26f, 41f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(26f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
        // The next five GoblinFenceSide pieces are placed one by one, with no shared x or y among
        // them.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(24f, 18f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31f, 30f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        // The ten GoblinFence pieces come in left–right pairs on rows y=34, 28, 22, 16 and 10,
        // stepping down by 6. The paired x values change per row, from 17 and 29 at y=34 to 19 and
        // 24 at y=22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17f, 34f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29f, 34f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 28f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28f, 28f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24f, 22f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 16f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27f, 16f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
        // The six cacti form two diagonals that mirror each other. Each left piece's x plus its
        // right partner's x is 47 (12 + 35, 10 + 37, 8 + 39), and each pair shares a y and a
        // cactus type.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(12f, 48f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(10f, 51f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(8f, 54f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(39f, 54f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(37f, 51f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(35f, 48f), UnitDirection.None, 1, null, WayPointDirection.None);
        // The six GoblinRock01 pieces repeat that mirror with the same sum of 47: (12, 37) pairs
        // with (35, 37), (10, 34) with (37, 34) and (8, 31) with (39, 31).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(12f, 37f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(10f, 34f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(8f, 31f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(39f, 31f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(37f, 34f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(35f, 37f), UnitDirection.None, 1, null, WayPointDirection.None);
        // Save again comes after every placement; this level registers 39 buildings in total.
        Save(level);
    }
}
