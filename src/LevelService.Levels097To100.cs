/*
 * Defines four private builders on LevelService, one per level, each following the same fixed
 * sequence. Each one constructs a Level, replaces it with the result of LevelTextsAdder, registers
 * placements through AddEnemyBuilding, AddEnemyTrap, AddEnemy or AddFence, and finally passes the
 * level to Save. Every placement call receives the same local level reference, and Save is always
 * the last call, so it sees every placement made before it. Coordinates are hard-coded Vector2
 * values, mostly laid out as evenly stepped rows and columns or as pairs mirrored around x=22. As
 * private members of a partial class, these methods can only be reached from other parts of
 * LevelService.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class LevelService : Singleton<LevelService> {
	/// <summary>
	/// Builds level 97 from one main building, three bases and a rock base at the top, and five
	/// staggered fence rows below.
	/// </summary>
	private void Level097() {
		// The first constructor argument, 97, matches the method's number, and the same holds in
		// the other three builders, so a copied method needs this value changed along with its
		// name.
		Level level = new Level (97, 80f, LevelType.Classic, 33, 33, 33, 5);
		// LevelTextsAdder's return value replaces level before any placement, so every later Add
		// call and Save work on whatever object it returns.
		level = LevelTextsAdder (level);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMainBuilding, new Vector2 (43f, 64f), UnitDirection.Right, 1);
		// Integer literals such as 37 convert implicitly to float, so new Vector2(4f, 37) is the
		// same point as new Vector2(4f, 37f). The five fence rows sit at y=37, 29, 21, 13 and 5,
		// eight units apart, with x stepping by about nine and shifting a little per row: 4, 14,
		// 23, 32, 41 here against 3, 12, 21, 30, 39 at y=29.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (4f, 37), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14f, 37), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (23f, 37), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (32f, 37), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (41f, 37), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (3f, 29f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (12f, 29f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (21f, 29f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (30f, 29f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (39f, 29f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (4f, 21f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (13f, 21f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (22f, 21f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (32f, 21f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (41f, 21f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (6f, 13f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (15f, 13f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (24f, 13f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (33f, 13f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (42f, 13f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (5f, 5f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14f, 5f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (23f, 5f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (32f, 5f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (42f, 5f), UnitDirection.Down, 1);
		// These two GoblinFenceSide pieces at x=26, y=54 and 46 stand beside the fences at x=29,
		// y=53, 48 and 45 that are placed near the end.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (26f, 54f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (26f, 46f), UnitDirection.Down, 1);
		// Unlike the fences, the rock base and the three GoblinBase buildings pass 5 as their last
		// argument. The bases face UnitDirection.None and stand ten units apart at x=7, 17 and 27
		// on y=60.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinRockBase, new Vector2 (7f, 50f), UnitDirection.Right, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBase, new Vector2 (7f, 60f), UnitDirection.None, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBase, new Vector2 (17f, 60f), UnitDirection.None, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBase, new Vector2 (27f, 60f), UnitDirection.None, 5);
		// This row at y=56 runs from x=1 to 44, mostly in steps of five (1, 6, 9, 14, … 44), and
		// lies between the bases at y=60 and the rock base at y=50.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (1f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (6f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (9f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (19f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (24f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (29f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (34f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (39f, 56f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (44f, 56f), UnitDirection.Down, 1);
		// The x=29 column (y=53, 48, 45) and the y=45 row (x=29 to 44 in steps of five) meet at
		// (29, 45) and form a corner on the right side.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (29f, 53f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (29f, 48f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (29f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (34f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (39f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (44f, 45f), UnitDirection.Down, 1);
		// Save comes after every placement, so the level it receives already holds all the
		// buildings above.
		Save (level);
	}

	/// <summary>
	/// Builds level 98 as a central mortar lane between side-fence columns, with spear bases and a
	/// main building behind a second pair of columns.
	/// </summary>
	private void Level098() {
		Level level = new Level (98, 40f, LevelType.Classic, 33, 33, 34, 5);
		level = LevelTextsAdder (level);
		// AddFence takes a float and an int rather than a building type and a Vector2, so it is a
		// separate helper from the GoblinFence buildings placed one by one below, and its layout
		// is decided inside AddFence.
		AddFence (level, 37f, 5);
		// The two flame throwers at x=7 and 37 mirror each other around x=22, the column the three
		// multi mortars share at y=22, 14 and 6, eight units apart.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (37f, 38f), UnitDirection.Down, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (7f, 38f), UnitDirection.Down, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMultiMortar, new Vector2 (22f, 22f), UnitDirection.Down, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMultiMortar, new Vector2 (22f, 14f), UnitDirection.Down, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMultiMortar, new Vector2 (22f, 6f), UnitDirection.Down, 5);
		// Two columns of six GoblinFenceSide pieces, at x=17 and x=27 from y=2 to 22 in steps of
		// four, flank the mortar column at x=22 by five units on each side.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 2f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 6f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 10f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 14f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 18f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 22f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 2f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 6f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 10f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 14f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 18f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 22f), UnitDirection.Down, 1);
		// These four fences at y=25 (x=1, 13, 31, 43) are symmetric around x=22 and leave the span
		// from 13 to 31 open above the side-fence columns.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (1f, 25f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (13f, 25f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (31f, 25f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (43f, 25f), UnitDirection.Down, 1);
		// Spawner bases take an extra argument built by CreateEnemy, which is evaluated first and
		// handed to AddEnemyBuilding. Each GoblinSpear here is given the same 5 as its base.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinSpearBase, new Vector2 (6f, 27f), UnitDirection.None, 5, CreateEnemy (EnemyType.GoblinSpear, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinSpearBase, new Vector2 (37f, 27f), UnitDirection.None, 5, CreateEnemy (EnemyType.GoblinSpear, 5, EnemyAiType1.Agressive));
		// The row at y=47 has fences at x=1, 17, 21, 25, 29 and 44, and its inner four are four
		// units apart.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (1f, 47f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (17f, 47f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (21f, 47f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (25f, 47f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (29f, 47f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (44f, 47f), UnitDirection.Down, 1);
		// Two more side-fence columns at x=14 and x=32, six pieces each from y=49 to 69 in steps
		// of four, enclose the main building at (22, 60). The spear bases at x=8 and 37 stand
		// outside these columns.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (14f, 49f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (14f, 53f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (14f, 57f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (14f, 61f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (14f, 65f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (14f, 69f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (32f, 49f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (32f, 53f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (32f, 57f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (32f, 61f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (32f, 65f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (32f, 69f), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMainBuilding, new Vector2 (22f, 60f), UnitDirection.None, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinSpearBase, new Vector2 (8f, 58f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinSpear, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinSpearBase, new Vector2 (37f, 58f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinSpear, 5, EnemyAiType1.Agressive));
		// Save again closes the sequence once all placements are registered.
		Save (level);
	}

	/// <summary>
	/// Builds level 99 as a fence line with defenses above it, and a band of sliders, holes and a
	/// bat base below.
	/// </summary>
	private void Level099() {
		// Across the four builders, the three integer arguments after LevelType.Classic step from
		// 33, 33, 33 up to 34, 34, 34, one position per level.
		Level level = new Level (99, 40f, LevelType.Classic, 33, 34, 34, 5);
		level = LevelTextsAdder (level);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMainBuilding, new Vector2 (35f, 60f), UnitDirection.None, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMultiMortar, new Vector2 (17f, 60f), UnitDirection.None, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMultiMortar, new Vector2 (9f, 60f), UnitDirection.None, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFireballTower, new Vector2 (43f, 50f), UnitDirection.None, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFireballTower, new Vector2 (8f, 50f), UnitDirection.None, 5);
		// The fence row at y=40 steps by four from x=1 to 29 and resumes at 39 and 43, so no fence
		// stands between x=29 and 39. These fences use UnitDirection.None, where the fences in 097
		// and 098 use Down.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (1f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (5f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (9f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (13f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (17f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (21f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (25f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (29f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (39f, 40f), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (43f, 40f), UnitDirection.None, 1);
		// The three sliders at y=15 alternate Down, Up and Down, four units apart, while the two
		// at (18, 20) and (36, 13) point Left and Right.
		AddEnemyTrap (level, EnemyTrapType.GoblinSlider, new Vector2 (0, 15f), UnitDirection.Down, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinSlider, new Vector2 (4, 15f), UnitDirection.Up, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinSlider, new Vector2 (8, 15f), UnitDirection.Down, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinSlider, new Vector2 (18f, 20f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinSlider, new Vector2 (36f, 13f), UnitDirection.Right, 1);
		// GoblinHole traps form two rows, at y=25 and y=30, at x=3, 11, 26, 37 and 44. The y=30
		// row also has one at x=19, and on the y=25 row the bat base at x=18 takes that place.
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (11f, 25f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (3f, 25f), UnitDirection.Left, 1);
		// The bat base and its GoblinBat both pass 3, lower than the 5 used by the other combat
		// buildings in this level.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (18, 25f), UnitDirection.None, 3, CreateEnemy (EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (26f, 25f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (26f, 30f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (19f, 30f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (11f, 30f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (3f, 30f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (37f, 25f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (37f, 30f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (44f, 25f), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (44f, 30f), UnitDirection.Left, 1);
		// Two fences at y=19 and a side fence at (44, 15) sit near the Right-facing slider at (36,
		// 13) and the Left-facing air thrower at (40, 22).
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (36f, 19), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (41f, 19), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (44f, 15), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (34f, 44f), UnitDirection.Down, 5);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinAirThrower, new Vector2 (40f, 22), UnitDirection.Left, 5);
		// Save follows the last building, so the air thrower is already part of the saved level.
		Save (level);
	}

	/// <summary>
	/// Builds level 100 as a layout symmetric around x=22, with spawner bases, three brutes
	/// guarding the main building and fields of mines.
	/// </summary>
	private void Level100() {
		// The second argument is 15f here, against 80f, 40f and 40f in the earlier three builders;
		// what it governs is decided by Level.
		Level level = new Level (100, 15f, LevelType.Classic, 34, 34, 34, 5);
		level = LevelTextsAdder (level);
		// The main building and both bomber bases sit on x=22, while bat and archer bases pair up
		// at x=8 and 36, fourteen units on either side.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMainBuilding, new Vector2 (22, 55f), UnitDirection.None, 5);
		// These bat bases pass UnitDirection.Down, whereas the bat base in Level099 passes None.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (8, 26f), UnitDirection.Down, 5, CreateEnemy (EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (36, 26f), UnitDirection.Down, 5, CreateEnemy (EnemyType.GoblinBat, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherBase, new Vector2 (8, 6f), UnitDirection.None, 5, CreateEnemy (EnemyType.GoblinArcher, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBomberBase, new Vector2 (22, 16f), UnitDirection.None, 5, CreateEnemy (EnemyType.GoblinBomber, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherBase, new Vector2 (36, 6f), UnitDirection.None, 5, CreateEnemy (EnemyType.GoblinArcher, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherBase, new Vector2 (8, 46f), UnitDirection.None, 5, CreateEnemy (EnemyType.GoblinArcher, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBomberBase, new Vector2 (22, 36f), UnitDirection.None, 5, CreateEnemy (EnemyType.GoblinBomber, 5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherBase, new Vector2 (36, 46f), UnitDirection.None, 5, CreateEnemy (EnemyType.GoblinArcher, 5, EnemyAiType1.Agressive));
		// AddEnemy places units directly rather than through a base. The three brutes form a
		// triangle at (22, 49) and at x=18 and 26 on y=52, four units to each side and just below
		// the main building at y=55.
		AddEnemy (level, EnemyType.GoblinBrute, new Vector2 (22, 49f), 5, EnemyAiType1.Agressive);
		AddEnemy (level, EnemyType.GoblinBrute, new Vector2 (26, 52f), 5, EnemyAiType1.Agressive);
		AddEnemy (level, EnemyType.GoblinBrute, new Vector2 (18, 52f), 5, EnemyAiType1.Agressive);
		// Thirteen GoblinMine02 traps in this group and the next two ring the main building at
		// (22, 55) on three sides. They run along x=35 from y=64 down to 52 in steps of three,
		// then along y=64 from x=31 to 15 in steps of four, then along x=15 from y=61 down to 55.
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (35, 64), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (35, 61), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (35, 58), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (35, 55), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (35, 52), UnitDirection.Left, 1);

		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (31, 64), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (27, 64), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (23, 64), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (19, 64), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (15, 64), UnitDirection.Left, 1);

		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (15, 61), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (15, 58), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (15, 55), UnitDirection.Left, 1);

		// Two columns of four mines, at x=30 and x=16 from y=6 to 36 in steps of ten, run beside
		// the bomber bases on x=22 (y=16 and 36) and level with the bases at y=6, 26 and 36.
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (30, 6), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (30, 16), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (30, 26), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (30, 36), UnitDirection.Left, 1);

		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (16, 6), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (16, 16), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (16, 26), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (16, 36), UnitDirection.Left, 1);
		
		// The last two mines at y=41, at x=8 and 37, lie five units below the archer bases at
		// y=46.
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (8, 41), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine02, new Vector2 (37, 41), UnitDirection.Left, 1);

		// Save receives the level only after all twenty-one mines have been added.
		Save (level);
	}
}
