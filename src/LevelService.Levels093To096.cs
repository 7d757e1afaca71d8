/*
 * Builds four levels, numbered 93 to 96, as private methods of the LevelService singleton. Each
 * method creates a Level with hard-coded settings and passes it through LevelTextsAdder, keeping
 * the instance that call returns. It then places enemy buildings, traps and units at literal
 * Vector2 coordinates and finally hands the level to Save. The methods share no state; each works
 * only on its own local level variable, always in the order construction, texts, placements, Save.
 */
using UnityEngine;


public partial class LevelService : Singleton<LevelService>
{
/// <summary>
/// Level 93 is a tower grid: thirty GoblinFireballTower placements in three columns at x = 8, 20
/// and 32, a main building to their right at x = 42, and decorative pieces near the bottom.
/// </summary>
private void Level093()
    {
        // The constructor arguments are literals; the first matches the number in the method name,
        // and level 94 passes 40f here where this level passes 90f.
        Level level = new Level(93, 90f, LevelType.Classic, 31, 32, 32, 5);
        // The result is assigned back to level, so every placement below and the final Save work
        // on whatever instance LevelTextsAdder returns, not necessarily the one just constructed.
        level = LevelTextsAdder(level);
        // Only one main building is placed here, and it is the only call in this method with
        // UnitDirection.None apart from the cacti.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(42f, 60f), UnitDirection.None, 1);
        // Left column at x = 8, stepping down by 6 from y = 72 to y = 18 with no entry at y = 60,
        // giving 9 towers, all with trailing argument 3.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 72f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 66f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 54f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 48f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 42f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 36f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 30f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 24f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(8f, 18f), UnitDirection.Down, 3);
        // Middle column at x = 20: eight towers from y = 72 down to y = 30 with trailing argument
        // 3, then a gap at y = 24 before two more towers.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 72f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 66f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 60f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 54f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 48f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 42f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 36f), UnitDirection.Down, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 30f), UnitDirection.Down, 3);
        // From here on every tower passes 1 as the trailing argument instead of 3, so within the
        // middle column y = 18 and y = 12 differ from the eight above them.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 18f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 12f), UnitDirection.Down, 1);
        // Right column at x = 32: ten towers from y = 72 to y = 18 in steps of 6, then one at y =
        // 6 after skipping y = 12, for 11 in all; 9 + 10 + 11 = 30 towers in the level.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 72f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 66f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 60f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 54f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 48f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 42f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 36f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 30f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 24f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 18f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(32f, 6f), UnitDirection.Down, 1);
        // Cacti alternate between the two cactus types along the bottom edge, all at y of 9 or
        // less and x of 25 or more.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(25f, 2f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(39f, 9f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(38f, 3f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(44f, 3f), UnitDirection.None, 1);
        // Six campfires sit in the lower-left area between the tower columns: three stacked at x =
        // 14 with y spaced by 4, and three more at y = 11 and y = 5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(14f, 11f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(14f, 15f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(14f, 19f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(8f, 11f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 5f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 5f), UnitDirection.Down, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(10f, 6f), UnitDirection.Down, 1);
        // Save receives the level only after all 42 placement calls above have run on it.
        Save(level);
    }
    /// <summary>
    /// Level 94 is a fence maze: long vertical runs of GoblinFenceSide, horizontal rows of
    /// GoblinFence, a single rocket trap, eight spear goblins and the main building at the top.
    /// </summary>
    private void Level094()
    {
        // Same argument layout as level 93, with 40f instead of 90f and 32 instead of 31 in the
        // fourth position.
        Level level = new Level(94, 40f, LevelType.Classic, 32, 32, 32, 5);
        level = LevelTextsAdder(level);
        // Leftmost wall at x = 4: segments every 4 units from y = 8 to y = 36, then every 6 units
        // at y = 42 and y = 48, for 10 pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 8f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 12f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 16f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 20f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 24f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 28f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 32f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 36f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 42f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4f, 48f), UnitDirection.None, 1);
        // Horizontal row at y = 53; its x values are not listed in order (1 and 5 come after 24),
        // and the row continues at x = 30, 34 and 38 further down.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9f, 53f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12f, 53f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16f, 53f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 53f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24f, 53f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5f, 53f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1f, 53f), UnitDirection.None, 1);
        // Second wall at x = 12 runs every 4 units from y = 8 to y = 40, nine pieces, ending just
        // below the fence row at y = 44.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 8f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 12f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 16f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 20f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 24f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 28f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 32f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 36f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 40f), UnitDirection.None, 1);
        // The only trap in this level, placed at x = 16, y = 37 inside the corridor between the x
        // = 12 wall and the wall pieces at x = 22.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(16f, 37f), UnitDirection.None, 1);
        // Row at y = 44 from x = 15 to x = 35 in steps of 4, six pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 44f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19f, 44f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23f, 44f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27f, 44f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31f, 44f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(35f, 44f), UnitDirection.None, 1);
        // Short inner wall segments and single fence pieces between x = 18 and x = 24 form the
        // inner turns of the maze.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(18f, 8f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(18f, 12f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(18f, 16f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21f, 17f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21f, 27f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(24f, 18f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(24f, 24f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(22f, 30f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(22f, 32f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(22f, 36f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24f, 37f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30f, 53f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34f, 53f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 53f), UnitDirection.None, 1);
        // Right wall at x = 40 runs every 4 units from y = 23 to y = 51, eight pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 23f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 27f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 31f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 35f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 39f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 43f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 47f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 51f), UnitDirection.None, 1);
        // Inner wall at x = 33; the calls for y = 27 and y = 23 appear twice in this block.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 23f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 27f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 31f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 35f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 27f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 23f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 19f), UnitDirection.None, 1);
        // Row at y = 16 near the right edge, at x = 36, 40 and 43.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36f, 16f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40f, 16f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(43f, 16f), UnitDirection.None, 1);
        // The main building here passes 3 as its trailing argument, unlike level 93, which passes
        // 1.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(28f, 59f), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30f, 37f), UnitDirection.None, 1);
        // Every AddEnemy call in this method uses GoblinSpear with 3 and EnemyAiType1.Agressive;
        // the spears stand in three groups of two or three.
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(1f, 52f), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(1f, 47f), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(1f, 42f), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(28f, 48f), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(32f, 48f), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(36f, 48f), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(26f, 32f), 3, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSpear, new Vector2(30f, 32f), 3, EnemyAiType1.Agressive);
        // Save runs after every fence, the trap, the main building and all eight spears have been
        // added.
        Save(level);
    }
    /// <summary>
    /// Level 95 uses only unit-producing bases: each AddEnemyBuilding call carries an enemy built
    /// by CreateEnemy, and no fence, trap, main building or free-standing AddEnemy call appears.
    /// </summary>
    private void Level095()
    {
        // This level passes 33 as the sixth constructor argument where levels 93 and 94 pass 32.
        Level level = new Level(95, 25f, LevelType.Classic, 32, 32, 33, 5);
        level = LevelTextsAdder(level);
        // CreateEnemy is evaluated before AddEnemyBuilding runs, and its integer always equals the
        // building's trailing argument: 5 for the bat base here, 2 for every other base in this
        // method.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(22f, 36f), UnitDirection.Down, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));
        // Central cluster around x = 22: a bomber base below at y = 18 and archer bases at 22 - 4
        // = 18 and 22 + 4 = 26 on y = 24.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBomberBase, new Vector2(22f, 18f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinBomber, 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherBase, new Vector2(18f, 24f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinArcher, 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherBase, new Vector2(26f, 24f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinArcher, 2, EnemyAiType1.Agressive));
        // Two mirrored outer groups follow: an archer base at x = 8 or x = 36 on y = 45, with
        // bomber bases 4 units to each side on y = 51 (4 and 12, 32 and 40).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherBase, new Vector2(8f, 45f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinArcher, 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBomberBase, new Vector2(4f, 51f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinBomber, 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBomberBase, new Vector2(12f, 51f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinBomber, 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherBase, new Vector2(36f, 45f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinArcher, 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBomberBase, new Vector2(32f, 51f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinBomber, 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBomberBase, new Vector2(40f, 51f), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinBomber, 2, EnemyAiType1.Agressive));
        // Save receives all ten bases; nothing else is placed in this level.
        Save(level);
    }
    /// <summary>
    /// Level 96 lays out a symmetric defense around x = 22: mirrored mine fields and towers on the
    /// left and right, a fence line, a melee squad in the middle, and a mortar in front of the main
    /// building.
    /// </summary>
    private void Level096()
    {
        // Here the fifth and sixth constructor arguments are both 33, and the second argument is
        // 60f.
        Level level = new Level(96, 60f, LevelType.Classic, 32, 33, 33, 5);
        level = LevelTextsAdder(level);
        // AddFence is called before any other placement, with a float and an integer instead of a
        // Vector2.
        AddFence(level, 52f, 3);
        // Lower towers at x = 8 and x = 37 on y = 25 with trailing argument 2; the upper towers
        // placed later at y = 45 pass 3.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(8f, 25f), UnitDirection.None, 2);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(37f, 25f), UnitDirection.None, 2);
        // Mortar and main building share x = 22, the centre line of the mirrored layout, at y = 45
        // and y = 60.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(22f, 45f), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 60f), UnitDirection.None, 3);
        // Left mine field: three mines on y = 18 at x = 4, 8 and 12, then pairs at x = 1 and x =
        // 15 on y = 21 and y = 24, seven mines in all.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(4f, 18f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(8f, 18f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(12f, 18f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(15f, 21f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(1f, 21f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(15f, 24f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(1f, 24f), UnitDirection.None, 1);
        // Right mine field repeats the left one shifted by 29 in x: 4 becomes 33, 8 becomes 37, 12
        // becomes 41, 1 becomes 30 and 15 becomes 44.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(33f, 18f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(37f, 18f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(41f, 18f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(44f, 21f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(30f, 21f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(44f, 24f), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(30f, 24f), UnitDirection.None, 1);
        // Fence line at y = 30: x = 2, 8 and 14 on the left and the same values plus 29 (31, 37,
        // 43) on the right, leaving the centre open.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2f, 30f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 30f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 30f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31f, 30f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(37f, 30f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(43f, 30f), UnitDirection.None, 1);
        // Inner row at y = 39 centred on x = 22, with pieces 6 apart at 16, 22 and 28.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16f, 39f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22f, 39f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28f, 39f), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(23f, 8f), UnitDirection.None, 1);
        // Centre squad: one GoblinSword at (22, 32) surrounded by four GoblinKnife units at 22 ± 3
        // in x and 32 ± 4 in y, all with 4 and Agressive.
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(22f, 32f), 4, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(19f, 36f), 4, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(25f, 36f), 4, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(19f, 28f), 4, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(25f, 28f), 4, EnemyAiType1.Agressive);
        // Upper towers at y = 45 reuse the x positions of the lower towers, 8 and 37.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(8f, 45f), UnitDirection.None, 3);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(37f, 45f), UnitDirection.None, 3);
        // Brutes stand between each tower pair at y = 36, on the same x = 8 and x = 37 columns.
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(8f, 36f), 4, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(37f, 36f), 4, EnemyAiType1.Agressive);
        // Save runs only after every placement above, including those added after the enemy units.
        Save(level);
    }
}
