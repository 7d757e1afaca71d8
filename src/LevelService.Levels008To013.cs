/*
 * Builds six hand-made Classic levels, numbered 8 through 13, each in its own private method of
 * the LevelService partial class. Every method follows the same sequence: it constructs a Level
 * whose first argument matches the method's number and replaces it with the result of
 * LevelTextsAdder. It then places enemies, enemy buildings, traps and, in one level, a fence
 * through the AddEnemy, AddEnemyBuilding, AddEnemyTrap and AddFence helpers, and finally passes
 * the level to Save. The methods read or write no fields and do not call each other; everything
 * they build travels through the level argument given to each helper. Positions are Vector2
 * literals, with x between 0 and 44 and y between 11 and 70 across the file.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Level 8 has one enemy group, mostly scenery buildings, a single archer tower, a camp fire, a
    /// base and one hole trap.
    /// </summary>
    private void Level008()
    {
        // The four trailing integers never decrease from one argument to the next in any level
        // here, and each one is equal to or higher than the matching value in the level before:
        // 3,3,4,5 here, rising to 5,5,5,5 by level 13.
        Level level = new Level(8, 40f, LevelType.Classic, 3, 3, 4, 5);
        // The result of LevelTextsAdder is assigned back to level, and every later call uses that
        // returned object. Calling it without the assignment, or after the placements, could leave
        // the texts and the units on different objects.
        level = this.LevelTextsAdder(level);
        // The integer argument is 3 here, while every other AddEnemy call in the file passes 1.
        this.AddEnemy(level, EnemyType.GoblinKnife, new Vector2(25f, 20f), 3, EnemyAiType1.Agressive);
        // A null last argument means the building gets no unit from CreateEnemy; level 12's knife
        // base is the only call in the file that passes one.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(5f, 20f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2f, 12f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(41f, 32f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2f, 28f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinRock02, new Vector2(19f, 30f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(36f, 42f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(12f, 55f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(41f, 62f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2f, 46f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(4f, 38f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(31f, 59f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2f, 58f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(19f, 70f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(41f, 11f), UnitDirection.None, 1, null);
        // The base sits at (22,50), in the middle of the x range 0 to 44 used by the placements in
        // this file.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(22f, 50f), UnitDirection.None, 1, null);
        // This is the only trap in level 8. Like every trap call in the file, it uses
        // UnitDirection.None and the integer 1.
        this.AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(15f, 16f), UnitDirection.None, 1);
        // Save comes last, after every placement, so the level it receives has already been
        // through LevelTextsAdder and every helper call above.
        this.Save(level);
    }
    /// <summary>
    /// Level 9 is mostly fencing: after one mortar, the calls up to the enemy are all Fence or
    /// FenceSide pieces, 64 in total. They are laid out as rows and columns at regular spacings.
    /// </summary>
    private void Level009()
    {
        // The second argument, 60, is the largest of the six levels here; the others use 30, 35 or
        // 40.
        Level level = new Level(9, 60f, LevelType.Classic, 3, 4, 4, 5);
        level = this.LevelTextsAdder(level);
        // The mortar is one of only two buildings in the file given a direction other than None,
        // both of them Right; the other is level 10's air thrower.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(22f, 60f), UnitDirection.Right, 1, null);
        // These FenceSide pieces at x=16 and x=28, with the Fence pieces below at y=56 and y=66,
        // surround the mortar at (22,60).
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16f, 57f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16f, 63f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28f, 60f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 56f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 56f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18f, 66f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20f, 70f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 64f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42f, 64f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36f, 61f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44f, 58f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44f, 52f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36f, 58f), UnitDirection.None, 1, null);
        // This row at y=50 starts at x=44 and steps down by 6 to x=14 (44, 38, 32, 26, 20, 14), so
        // it runs across most of the 0 to 44 width.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 50f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 50f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 50f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 50f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 50f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 50f), UnitDirection.None, 1, null);
        // FenceSide pieces in pairs at x=12 and x=6 form a short double column between y=38 and
        // y=52, next to the left edge.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 48f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6f, 48f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6f, 52f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 43f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6f, 42f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 38f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6f, 38f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6f, 32f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(6f, 28f), UnitDirection.None, 1, null);
        // This row at y=26 spaces Fence pieces 6 apart from x=8 to x=32.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 26f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 36f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 26f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 26f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 26f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 26f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(18f, 38f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(18f, 42f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21f, 44f), UnitDirection.None, 1, null);
        // The FenceSide pieces at x=34 and x=40 form two parallel columns between y=22 and y=40.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34f, 30f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 30f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34f, 34f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 34f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34f, 38f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 40f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 27f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 22f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 41f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42f, 43f), UnitDirection.None, 1, null);
        // The y=20 row runs 0, 6, 12, then jumps to 24, 30, 36. The 12-unit step from 12 to 24
        // leaves out x=18, which breaks the otherwise even spacing.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0f, 20f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6f, 20f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12f, 20f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24f, 20f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30f, 20f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36f, 20f), UnitDirection.None, 1, null);
        // A short Fence row at y=62 covers x=0, 6 and 12. It continues with the two pieces at
        // y=56, x=12 and x=9.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0f, 62f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6f, 62f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12f, 62f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12f, 56f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9f, 56f), UnitDirection.None, 1, null);
        // This column on the left edge at x=0 steps by 6 from y=24 to y=54, closing the left side
        // between the y=20 and y=62 rows.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0f, 24f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0f, 30f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0f, 36f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0f, 42f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0f, 48f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(0f, 54f), UnitDirection.None, 1, null);
        // A single enemy group, placed at (32,62) after all the fencing.
        this.AddEnemy(level, EnemyType.GoblinKnife, new Vector2(32f, 62f), 1, EnemyAiType1.Agressive);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(1f, 14f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(8f, 16f), UnitDirection.None, 1, null);
        // The camp fire at (32,13) and the base at (10,13) share y=13, below the y=20 fence row.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(32f, 13f), UnitDirection.None, 1, null);
        // The base's integer argument is 5; every other AddEnemyBuilding call in the file passes
        // 1.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(10f, 13f), UnitDirection.None, 5, null);
        this.Save(level);
    }
    /// <summary>
    /// Level 10 places scenery trees near the top and fence columns in the middle. It has an archer
    /// tower, an air thrower, two holes and one sling enemy.
    /// </summary>
    private void Level010()
    {
        // The second argument, 30, is shared with levels 12 and 13 and is the smallest value in
        // the file.
        Level level = new Level(10, 30f, LevelType.Classic, 4, 4, 4, 5);
        level = this.LevelTextsAdder(level);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(4f, 54f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(12f, 50f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(18f, 57f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(28f, 62f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(36f, 60f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2f, 30f), UnitDirection.None, 1, null);
        // The FenceSide column at x=17 spans y=15 to y=35 in steps of 5. The calls are not in
        // order of y: 30, 35, 25, 20, 15.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 30f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 35f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 25f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 20f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 15f), UnitDirection.None, 1, null);
        // The Fence row at y=14 covers x=0 to 15 and x=34 to 44 in steps of 5. The span from 15 to
        // 34 is left without pieces.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0f, 14f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5f, 14f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10f, 14f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 14f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34f, 14f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39f, 14f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 14f), UnitDirection.None, 1, null);
        // Two more FenceSide columns, at x=33 and x=44, each cover y=25 to y=35.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 35f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 25f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 30f), UnitDirection.None, 1, null);
        // The archer tower at (30,45) sits above the fence columns, which end at y=35.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(30f, 45f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44f, 35f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44f, 25f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44f, 30f), UnitDirection.None, 1, null);
        // The air thrower at (11,33) faces Right, toward the x=17 column. It is the second of the
        // two buildings in the file given a direction.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(11f, 33f), UnitDirection.Right, 1, null);
        // Each hole sits at y=33, midway in x between two fence columns: 27 lies between 17 and
        // 33, and 39 between 33 and 44.
        this.AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(27f, 33f), UnitDirection.None, 1);
        this.AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(39f, 33f), UnitDirection.None, 1);
        // The only GoblinSling enemy in the file; every other AddEnemy call uses GoblinKnife.
        this.AddEnemy(level, EnemyType.GoblinSling, new Vector2(12f, 45f), 1, EnemyAiType1.Agressive);
        this.Save(level);
    }
    /// <summary>
    /// Level 11 has four knife enemies, a main building surrounded by trees, and the file's only
    /// AddFence call.
    /// </summary>
    private void Level011()
    {
        Level level = new Level(11, 35f, LevelType.Classic, 4, 4, 5, 5);
        level = this.LevelTextsAdder(level);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(4f, 22f), UnitDirection.None, 1, null);
        // GoblinMainBuilding appears only in this level; it is placed at (22,50), the same spot as
        // level 8's base.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 50f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(2f, 56f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(10f, 49f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(17f, 60f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(26f, 62f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(37f, 57f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(42f, 48f), UnitDirection.None, 1, null);
        // Two knife groups at y=40 are placed before the fence, and two at y=20 after it. They sit
        // at x=16/28 and x=12/32, around x=22.
        this.AddEnemy(level, EnemyType.GoblinKnife, new Vector2(16f, 40f), 1, EnemyAiType1.Agressive);
        this.AddEnemy(level, EnemyType.GoblinKnife, new Vector2(28f, 40f), 1, EnemyAiType1.Agressive);
        // Unlike the other placement helpers, AddFence takes a single float and an integer, with
        // no type, Vector2 or direction. The value 25 lies between the y values of the knives
        // before and after it.
        this.AddFence(level, 25f, 1);
        this.AddEnemy(level, EnemyType.GoblinKnife, new Vector2(32f, 20f), 1, EnemyAiType1.Agressive);
        this.AddEnemy(level, EnemyType.GoblinKnife, new Vector2(12f, 20f), 1, EnemyAiType1.Agressive);
        this.Save(level);
    }
    /// <summary>
    /// Level 12 places two short fence columns with a knife group between them. It adds an archer
    /// tower, a knife base that gets an enemy from CreateEnemy, and scenery.
    /// </summary>
    private void Level012()
    {
        // The four integers 4,5,5,5 differ from level 13's only in the first value.
        Level level = new Level(12, 30f, LevelType.Classic, 4, 5, 5, 5);
        level = this.LevelTextsAdder(level);
        // FenceSide columns at x=33 and x=11 each hold pieces at y=23, 28 and 33. They are 22
        // apart, with x=22 halfway between.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 23f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 28f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 33f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11f, 23f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11f, 28f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(11f, 33f), UnitDirection.None, 1, null);
        // The knife group at (22,35) stands on that midline of x=22, with the archer tower
        // straight above it at (22,42).
        this.AddEnemy(level, EnemyType.GoblinKnife, new Vector2(22f, 35f), 1, EnemyAiType1.Agressive);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22f, 42f), UnitDirection.None, 1, null);
        // CreateEnemy is evaluated before AddEnemyBuilding runs. It takes a type, an integer and
        // an AI type like AddEnemy does, but no level or position. Its result goes in the argument
        // that every other building call sets to null.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinKnifeBase, new Vector2(17f, 58f), UnitDirection.None, 1, this.CreateEnemy(EnemyType.GoblinKnife, 1, EnemyAiType1.Agressive));
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(5f, 59f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(27f, 58f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(1f, 28f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(7f, 28f), UnitDirection.None, 1, null);
        // Cactus scenery first appears here; level 13 uses both GoblinCactus01 and GoblinCactus02.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(2f, 46f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(38f, 21f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(44f, 28f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(38f, 35f), UnitDirection.None, 1, null);
        // Save runs after the knife base call, so CreateEnemy has also run by the time the level
        // is saved.
        this.Save(level);
    }
    /// <summary>
    /// Level 13 has no AddEnemy call. It is built only from buildings and traps: an archer tower,
    /// an archer trench, rocks, cacti, four stakes and two mines.
    /// </summary>
    private void Level013()
    {
        // All four trailing integers are 5, the highest set in the file.
        Level level = new Level(13, 30f, LevelType.Classic, 5, 5, 5, 5);
        level = this.LevelTextsAdder(level);
        // The archer tower at (8,24) and the trench at (40,48) sit on opposite sides of the map.
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(8f, 24f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTrench, new Vector2(40f, 48f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinRock02, new Vector2(20f, 28f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinRock03, new Vector2(22f, 55f), UnitDirection.None, 1, null);
        // The stakes come in pairs 6 units apart: x=5 and 11 at y=16 below the tower, and x=37 and
        // 43 at y=41 below the trench.
        this.AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(5f, 16f), UnitDirection.None, 1);
        this.AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(11f, 16f), UnitDirection.None, 1);
        this.AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(43f, 41f), UnitDirection.None, 1);
        this.AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(37f, 41f), UnitDirection.None, 1);
        // These cacti at (20,24) and (22,20) form a cluster with the rock at (20,28).
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(20f, 24f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(22f, 20f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(2f, 48f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(5f, 44f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(6f, 40f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(5f, 36f), UnitDirection.None, 1, null);
        // Two different mine types share x=40, placed 10 apart at y=30 and y=20.
        this.AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(40f, 30f), UnitDirection.None, 1);
        this.AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(40f, 20f), UnitDirection.None, 1);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(44f, 52f), UnitDirection.None, 1, null);
        this.AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(38f, 56f), UnitDirection.None, 1, null);
        // Save is again the final call, after the last cactus at (38,56).
        this.Save(level);
    }
}
