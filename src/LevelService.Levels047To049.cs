/*
 * Holds three parameterless methods on the LevelService singleton, each of which builds one level
 * definition from hard-coded placements. Each method runs in the same order. It constructs a
 * Level, passes it through LevelTextsAdder and keeps the returned object. It then places enemies,
 * enemy buildings and traps on it at fixed Vector2 coordinates through AddEnemy, AddEnemyBuilding
 * and AddEnemyTrap, and finishes by calling Save. No state is shared between the three methods;
 * each works only on its own local level object.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Level 47 has no free-standing enemies, only buildings and traps. Its layout is mirrored
    /// about x = 22, the x of the main building, so every left piece at x has a right partner at 44
    /// − x.
    /// </summary>
    void Level047()
    {
        // The first constructor argument matches the method number. Reassigning level keeps
        // whatever object LevelTextsAdder returns, so every placement below and the final Save act
        // on that returned instance rather than the one just constructed.
        Level level = new Level(47, 35, LevelType.Classic, 16, 16, 17, 5); level = LevelTextsAdder(level);

        // The main building sits on the mirror axis at x = 22. The pairs below are placed relative
        // to it, for example 22 − 14 = 8 = 30 − 22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 61), UnitDirection.None, 3);
        // Four side fence pieces form two short columns 5 units tall (y = 4 and y = 9), at x = 14
        // and x = 30, each 8 units from the axis.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 9), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 9), UnitDirection.None, 1);
        // Two straight fences at x = 16 and x = 28, each 6 units from x = 22, sit at y = 11, just
        // above the short columns.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 11), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28, 11), UnitDirection.None, 1);
        // Side fences at x = 19 and x = 25 repeat every 5 units from y = 13 to y = 43. That gives
        // seven pairs and 14 pieces, forming a lane 6 units wide centred on x = 22. Adding a pair
        // means keeping the 5-unit step so that pieces neither overlap nor leave gaps.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 13), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 18), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 23), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 33), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 33), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 38), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 43), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 43), UnitDirection.None, 1);
        // The straight fence row at y = 45 steps by 5 outward from the centre: 17, 12, 7, 2 to the
        // left and 27, 32, 37, 42 to the right. It leaves an opening between x = 17 and x = 27,
        // which lines up with the lane walls at x = 19 and x = 25.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(37, 45), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42, 45), UnitDirection.None, 1);
        // Towers stand in mirrored pairs at x = 13 and x = 31 (22 ∓ 9), every 8 units from y = 40
        // down to y = 16. Their last argument drops 4, 3, 2, 1 as y drops, and only the y = 24
        // pair uses the archer type instead of fireball.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(13, 40), UnitDirection.None, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(31, 40), UnitDirection.None, 4);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(13, 32), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(31, 32), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(13, 24), UnitDirection.None, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(31, 24), UnitDirection.None, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(13, 16), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(31, 16), UnitDirection.None, 1);

        // Six stakes in mirrored pairs surround the main building at (22, 61); each pair's x
        // values add up to 44. All six are given UnitDirection.Left, including those on the right
        // side.
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(14, 56), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(30, 56), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(10, 62), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(34, 62), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(8, 51), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(36, 51), UnitDirection.Left, 1);

        // Save is the last call, so the level it receives already carries the texts and every
        // placement made above.
        Save(level);
    }

    /// <summary>
    /// Level 48 is built mostly from guard enemies rather than buildings. It has a bomber cluster
    /// at the top, a rectangular ring of archers, and a small aggressive sword group inside the
    /// ring.
    /// </summary>
    void Level048()
    {
        // It follows the same construct-then-LevelTextsAdder pattern as level 47, with the first
        // argument set to 48.
        Level level = new Level(48, 30, LevelType.Classic, 16, 17, 17, 5); level = LevelTextsAdder(level);

        // Eight bombers form four staggered pairs: x = 10, 18, 26, 34 at y = 60, and the same x
        // plus 2 at y = 64. Enemy positions use float literals, while building positions use ints
        // that convert implicitly; both give the same Vector2.
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(10f, 60f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(12f, 64f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(18f, 60f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(20f, 64f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(26f, 60f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(28f, 64f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(34f, 60f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(36f, 64f), 1, EnemyAiType1.Guard);
        // Archers along the top edge of the ring run from x = 2 to x = 42 in steps of 5, nine in
        // all. The two end archers are also the top corners of the ring.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 57f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(7f, 57f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12f, 57f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(17f, 57f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22f, 57f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(27f, 57f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32f, 57f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(37f, 57f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 57f), 1, EnemyAiType1.Guard);
        // The left column at x = 2 starts at y = 53 rather than 57 because (2, 57) is already
        // placed by the top row. It then steps down by 4 to y = 5, giving 13 archers.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 53f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 49f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 45f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 41f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 37f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 33f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 29f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 25f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 21f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 17f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 13f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 9f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(2f, 5f), 1, EnemyAiType1.Guard);
        // The right column at x = 42 mirrors the left one, with 13 archers from y = 53 down to y =
        // 5, so (42, 57) is again not placed twice.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 53f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 49f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 45f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 41f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 37f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 33f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 29f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 25f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 21f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 17f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 13f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 9f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(42f, 5f), 1, EnemyAiType1.Guard);
        // The bottom row at y = 5 covers only x = 7 to x = 37 because both bottom corners come
        // from the columns. The ring therefore holds 9 + 13 + 13 + 7 = 42 archers with no repeated
        // position. Any change to the ring's size must keep these endpoints in step.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(7f, 5f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12f, 5f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(17f, 5f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(22f, 5f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(27f, 5f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(32f, 5f), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(37f, 5f), 1, EnemyAiType1.Guard);

        // Two bases sit at x = 12 and x = 32, mirrored about x = 22, with a camp fire on the axis
        // at (22, 30). Six stakes at y = 47 pair up the same way (8 + 36 = 28 + 16 = 44). Seven
        // sword enemies use EnemyAiType1.Agressive, the only non-Guard enemies in this level. They
        // stand at x = 10 to 34 in steps of 4, with y = 20, 19, 18, 17, 18, 19, 20, forming a V
        // whose lowest point is at x = 22. Save ends the same line.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(12, 39), UnitDirection.None, 2); AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(32, 39), UnitDirection.None, 2); AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(22, 30), UnitDirection.None, 1); AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(8, 47), UnitDirection.Left, 1); AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(12, 47), UnitDirection.Left, 1); AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(16, 47), UnitDirection.Left, 1); AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(28, 47), UnitDirection.Left, 1); AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(32, 47), UnitDirection.Left, 1); AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(36, 47), UnitDirection.Left, 1); AddEnemy(level, EnemyType.GoblinSword, new Vector2(10f, 20f), 1, EnemyAiType1.Agressive); AddEnemy(level, EnemyType.GoblinSword, new Vector2(14f, 19f), 1, EnemyAiType1.Agressive); AddEnemy(level, EnemyType.GoblinSword, new Vector2(18f, 18f), 1, EnemyAiType1.Agressive); AddEnemy(level, EnemyType.GoblinSword, new Vector2(22f, 17f), 1, EnemyAiType1.Agressive); AddEnemy(level, EnemyType.GoblinSword, new Vector2(26f, 18f), 1, EnemyAiType1.Agressive); AddEnemy(level, EnemyType.GoblinSword, new Vector2(30f, 19f), 1, EnemyAiType1.Agressive); AddEnemy(level, EnemyType.GoblinSword, new Vector2(34f, 20f), 1, EnemyAiType1.Agressive); Save(level);
    }

    /// <summary>
    /// Level 49 places its main building near the left edge instead of on a centre axis. It fills
    /// the middle with a grid of camp fires, fences three sides, lines towers along the bottom and
    /// adds one rocket trap far above the rest.
    /// </summary>
    void Level049()
    {
        // The first argument is 49. Like the other two levels, the construction is immediately
        // followed by LevelTextsAdder, whose result replaces the local.
        Level level = new Level(49, 50, LevelType.Classic, 17, 17, 17, 5); level = LevelTextsAdder(level);

        // The main building at (3, 30) sits on the open left side, where no fence pieces are
        // placed.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(3, 30), UnitDirection.None, 1);
        // Four camp fires form a 2 × 2 square at x = 0 and 4, y = 40 and 44, using the same 4-unit
        // step as the larger grid below.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0, 44), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(4, 44), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(4, 40), UnitDirection.None, 1);
        // Five columns (x = 19 to 35, step 4) across three rows (y = 44, 40, 36) make 15 camp
        // fires.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(19, 44), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(23, 44), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(27, 44), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(31, 44), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35, 44), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(19, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(23, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(27, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(31, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35, 40), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(19, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(23, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(27, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(31, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35, 36), UnitDirection.None, 1);
        // The two lower rows (y = 32 and 28) reach further left, starting at x = 11, so they hold
        // seven fires each. Together with the blocks above, that totals 4 + 15 + 14 = 33 camp
        // fires.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(11, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(19, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(23, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(27, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(31, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35, 32), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(11, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(19, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(23, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(27, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(31, 28), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35, 28), UnitDirection.None, 1);
        // The top fence row at y = 48 steps by 5 except between x = 7 and x = 16, where a 9-unit
        // gap is left open.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 48), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 48), UnitDirection.None, 1);
        // Nine side pieces run down the right edge at x = 38, from y = 46 to y = 6 in steps of 5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 46), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 41), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 36), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 31), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 26), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 21), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 16), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 11), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 6), UnitDirection.None, 1);
        // The bottom row at y = 4 runs from x = 36 down to x = 1 in steps of 5, giving eight
        // fences with no gap.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 4), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 4), UnitDirection.None, 1);
        // Four archer towers stand at y = 10, spaced 10 apart from x = 2 to x = 32. The two on the
        // right take 3 as their last argument where the left two take 2.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(2, 10), UnitDirection.None, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(12, 10), UnitDirection.None, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22, 10), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(32, 10), UnitDirection.None, 3);
        // Two fireball towers stand 10 units above the right-hand archer towers, at the same x
        // values of 22 and 32.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(22, 20), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32, 20), UnitDirection.None, 1);
        // The level's only trap is a rocket at (12, 68) facing Down. It sits well above the top
        // fence at y = 48 and is the only placement in these three levels that uses
        // UnitDirection.Down.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(12, 68), UnitDirection.Down, 1);

        // It is saved last, after all 68 building and trap placements in this method.
        Save(level);
    }
}
