/*
 * Defines levels 17 to 20 as data, one private method per level. Each method builds a Level,
 * replaces it with what LevelTextsAdder returns, adds placements at Vector2 positions through the
 * AddEnemyBuilding, AddEnemyTrap, AddEnemy and AddFence helpers, and hands the result to Save as
 * its last step. The only state a method works on is the local level, so the placement calls in
 * one method cannot affect another. Within a method, every placement has to come after
 * LevelTextsAdder and before Save so that it lands on the object that is saved.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Level 17 is mostly GoblinFenceSide pieces in vertical columns, plus fence rows, four
    /// GoblinBase buildings, mines, three Guard slingers and one GoblinSwordBase that carries a
    /// unit.
    /// </summary>
    private void Level017()
    {
        // The first argument, 17, matches the number in the method name. The other values go
        // straight to the constructor and are not read again in this method.
        Level level = new(17, 35f, LevelType.Classic, 6, 6, 7, 5);
        // The local is reassigned to the returned Level, so every later Add call targets that
        // object. Moving any placement above this line would attach it to the Level built on the
        // previous line instead.
        level = LevelTextsAdder(level);
        // Three GoblinSlider traps share the column x = 17 at y = 23, 18 and 12, and all face Up.
        // They are the only placements in this level with a direction other than None.
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(17, 23), UnitDirection.Up, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(17, 18), UnitDirection.Up, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(17, 12), UnitDirection.Up, 1);

        // The x = 20 column holds y = 30, 26, 22, 16, 12 and 8. The step is 4 except for the
        // larger jump from 22 to 16.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20, 30), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20, 26), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20, 22), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20, 12), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20, 8), UnitDirection.None, 1);

        // The x = 13 column holds y = 34, 28, 24, 16, 12 and 8. It leaves a wider opening between
        // 24 and 16.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 34), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 28), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 24), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 12), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 8), UnitDirection.None, 1);

        // The x = 8 column runs from y = 28 down to 2, mostly in steps of 4, with a step of 2
        // between 8 and 6.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 28), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 24), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 20), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 12), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 8), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 6), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 2), UnitDirection.None, 1);

        // The x = 2 column starts at y = 34, then continues from 28 down to 12 in steps of 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 34), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 28), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 24), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 20), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 12), UnitDirection.None, 1);

        // These are shorter groups further right: x = 30 at y = 24, 20 and 14, and x = 40 at y =
        // 16 and 12.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 24), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 20), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 14), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40, 12), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 20), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2, 12), UnitDirection.None, 1);

        // This single GoblinFence sits in the same column as the sliders (x = 17), at y = 5, below
        // the lowest slider at y = 12.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 5), UnitDirection.None, 1);

        // A row at y = 40 with pieces at x = 2, 8 and 14, six units apart.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2, 40), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 40), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 40), UnitDirection.None, 1);

        // A row at y = 32 at x = 22, 28, 32 and 36, so the spacing is 6, then 4, then 4. A
        // GoblinFenceSide follows at (36, 36), above the row's last piece.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 32), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 32), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 32), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 32), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 36), UnitDirection.None, 1);

        // The four GoblinBase buildings sit at (41, 34), (2, 46), (30, 46) and (41, 58).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(41, 34), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(2, 46), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(30, 46), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(41, 58), UnitDirection.None, 1);


        // Three GoblinMine03 traps lie in the column x = 5 at y = 7, 10 and 13, three apart. A
        // single GoblinMine02 follows at (25, 18).
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(5, 7), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(5, 10), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(5, 13), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(25, 18), UnitDirection.None, 1);

        // Three GoblinSling units are placed at y = 34, x = 24, 26 and 28, all with Guard AI. Each
        // passes 2 as the third argument, whereas the level 19 spears pass 1.
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(24, 34), 2, EnemyAiType1.Guard);

        AddEnemy(level, EnemyType.GoblinSling, new Vector2(26, 34), 2, EnemyAiType1.Guard);

        AddEnemy(level, EnemyType.GoblinSling, new Vector2(28, 34), 2, EnemyAiType1.Guard);

        // Only this building receives an extra argument: an enemy built by CreateEnemy with type
        // GoblinSword, value 1 and Agressive AI.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinSwordBase, new Vector2(35, 15), UnitDirection.None, 1, CreateEnemy(EnemyType.GoblinSword, 1,  EnemyAiType1.Agressive));

        // A lone GoblinCactus02 at (16, 55), the highest y used in this level.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(16, 55), UnitDirection.None, 1);


        // Save is the final call, so every placement above is already on the level that is passed
        // to it.
        Save(level);
    }

    /// <summary>
    /// Level 18 is a fence maze made of long horizontal GoblinFence rows six units apart and
    /// GoblinFenceSide columns. It adds one aggressive swordsman, a mortar, two archer towers, two
    /// holes and a campfire.
    /// </summary>
    private void Level018()
    {
        // The first argument, 18, matches the method name. The remaining values go to the
        // constructor unchanged.
        Level level = new(18, 60f, LevelType.Classic, 6, 7, 7, 5);
        level = LevelTextsAdder(level);
        // Three pieces form a short cluster near x = 16 to 20 and y = 63 to 70: a side piece, a
        // fence and another side piece.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 63), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 66), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20, 70), UnitDirection.None, 1);

        // The x = 44 column holds y = 58 and 52. The row at y = 47 then runs leftward from x = 44
        // to 14 in steps of 6, giving six GoblinFence pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 58), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 52), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 47), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38, 47), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 47), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 47), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 47), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 47), UnitDirection.None, 1);

        // Side pieces at x = 12 sit at y = 48, 43 and 38. Those at x = 6 sit at y = 42, 38, 32 and
        // 28, and the two columns are interleaved in call order.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 48), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 43), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 42), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 38), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 38), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 32), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 28), UnitDirection.None, 1);

        // A row at y = 26 runs from x = 8 to 32 in steps of 6, giving five pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8, 26), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 26), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 26), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 26), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 26), UnitDirection.None, 1);

        // The x = 34 column holds y = 30, 34 and 38. The x = 42 column holds y = 28, 32, 38, 25
        // and 20, which are not added in y order.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 30), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 28), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 34), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 32), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 38), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 38), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 25), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 20), UnitDirection.None, 1);

        // A row at y = 17 has pieces at x = 3, 9 and 15, and then at 28, 34 and 40. This leaves a
        // 13-unit span between 15 and 28, where the other steps are 6.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(3, 17), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9, 17), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 17), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 17), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 17), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40, 17), UnitDirection.None, 1);

        // A row at y = 62 at x = 0, 6 and 12, plus one more fence at (9, 55).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 62), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 62), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 62), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9, 55), UnitDirection.None, 1);

        // The x = 0 column runs from y = 18 to 54 in steps of 6, giving seven pieces. The call at
        // (12, 53) is interleaved with them.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 18), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 53), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 24), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 30), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 36), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 42), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 48), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 54), UnitDirection.None, 1);

        // This is the only AddEnemy call in level 18: a single GoblinSword at (15, 59) with
        // Agressive AI.
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(15, 59), 2, EnemyAiType1.Agressive);

        // The mortar is the only building in this level given a direction (Down). Every other
        // placement here passes None.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(18, 40), UnitDirection.Down, 1);

        // Two archer towers sit at (28, 55) and (26, 34). Two GoblinHole traps sit on the row y =
        // 8 at x = 13 and 31.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(28, 55), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(13, 8), UnitDirection.None, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(31, 8), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(26, 34), UnitDirection.None, 1);

        // A GoblinCampFire at (38, 52), near the x = 44 column.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(38, 52), UnitDirection.None, 1);

        // Save comes last, so all placements above are included.
        Save(level);
    }

    /// <summary>
    /// Level 19 places two groups of the same kinds at different x ranges. Each group has a slider,
    /// a hole, an upward GoblinAirThrower boxed by fences and a Guard spearman. A main building and
    /// trees follow further up.
    /// </summary>
    private void Level019()
    {
        // The first argument, 19, matches the method name. The other values pass to the
        // constructor unchanged.
        Level level = new(19, 30f, LevelType.Classic, 7, 7, 7, 5);
        level = LevelTextsAdder(level);
        // In the right-hand group, the slider at (32, 28) faces Right and a hole lies at (43, 28)
        // on the same row. The air thrower at (31, 17) faces Up, between side pieces at x = 27 and
        // 35, each at y = 16 and 21.
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(32, 28), UnitDirection.Right, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(43, 28), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(31, 17), UnitDirection.Up, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 21), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 21), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 16), UnitDirection.None, 1);

        // Fences at y = 23 (x = 30, 36) cap the right box from above. The pair at y = 14 (x = 18,
        // 24) lies between the two boxes.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 23), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 23), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 14), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 14), UnitDirection.None, 1);

        // The left box uses side pieces at x = 7 and 15, each at y = 16 and 21.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7, 21), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7, 16), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 21), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 16), UnitDirection.None, 1);

        // The left-hand group turns the slider Left at (12, 28), with its hole at (2, 28) on the
        // same row. Its air thrower at (11, 17) also faces Up.
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(12, 28), UnitDirection.Left, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(2, 28), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(11, 17), UnitDirection.Up, 1);

        // The fences at y = 23 (x = 6, 12) cap the left box, matching the y = 23 pair over the
        // right box.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 23), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 23), UnitDirection.None, 1);

        // The two GoblinSpear units stand at y = 35, x = 42 and 3, both with Guard AI.
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(42, 35), 1, EnemyAiType1.Guard);

        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(3, 35), 1, EnemyAiType1.Guard);

        // A single GoblinMainBuilding at (22, 50), between the two groups in x.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 50), UnitDirection.None, 1);

        // The trees and the GoblinMainBuilding are all added with AddEnemyBuilding, the same call
        // used for the fences, and with the same None direction and trailing 1.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(2, 56), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(10, 49), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(17, 60), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(26, 62), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(37, 57), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(42, 48), UnitDirection.None, 1);

        // Save is the final call.
        Save(level);
    }

    /// <summary>
    /// Level 20 uses AddFence in place of individual fence placements. It adds four GoblinBase
    /// buildings, scenery, two campfires and four mines.
    /// </summary>
    private void Level020()
    {
        // The first argument, 20, matches the method name. The other values go to the constructor
        // as they are.
        Level level = new(20, 15f, LevelType.Classic, 7, 8, 8, 5);
        level = LevelTextsAdder(level);
        // In this group, only level 20 calls AddFence. It runs before every other placement and
        // after LevelTextsAdder.
        AddFence(level, 20f, 1);

        // The four GoblinBase buildings form a 2 by 2 grid: x = 17 and 27, y = 38 and 44.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(17, 38), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(27, 38), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(17, 44), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(27, 44), UnitDirection.None, 1);

        // Six trees and a cactus are spread between y = 44 and 70, all added with direction None.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(12, 55), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(41, 62), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(19, 70), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(39, 53), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(31, 59), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2, 58), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(4, 44), UnitDirection.None, 1);

        // The two campfires sit on the row y = 25 at x = 14 and 30.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(14, 25), UnitDirection.None, 1);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30, 25), UnitDirection.None, 1);

        // All four mines pass UnitDirection.Left, while level 17 places its mines with None.
        // GoblinMine02 and GoblinMine01 alternate in call order.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(8, 13), UnitDirection.Left, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(12, 6), UnitDirection.Left, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(39, 14), UnitDirection.Left, 1);

        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(32, 8), UnitDirection.Left, 1);

        // Save is called last, after the AddFence call and every placement.
        Save(level);
    }
}
