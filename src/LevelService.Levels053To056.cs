/*
 * Builds and saves the layouts for levels 53 to 56, with one private method per level on the
 * LevelService singleton. Each method creates a Level of type Classic and passes it through
 * LevelTextsAdder, keeping the returned object. It then places buildings, traps and units at fixed
 * Vector2 coordinates through AddEnemyBuilding, AddEnemyTrap, AddEnemy and, once, AddFence. Save
 * is called last, after every placement. The methods share no state beyond the level local they
 * each build, and UnityEngine is imported for Vector2.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
	/// <summary>
	/// Level 53 is made of fence rows and columns around a main building at (30,22), with air
	/// throwers on the left side and three swordsmen near the top. Every placement here passes 1 as
	/// its trailing integer.
	/// </summary>
	private void Level053()
	{
		// The first argument, 53, matches the method's number. Across the four methods the float
		// is 30f, 45f, 55f and 35f, and the three middle integers rise from 18,18,19 to 19,19,20,
		// while LevelType.Classic and the trailing 5 stay the same.
		Level level = new Level(53, 30f, LevelType.Classic, 18, 18, 19, 5);
		// The result is assigned back to level, so every placement and the final Save act on
		// whatever object LevelTextsAdder returns, not necessarily the one just constructed.
		level = LevelTextsAdder(level);
		// Four air throwers stand in a column at x=10, spaced 6 apart from y=38 down to y=20, and
		// all face Left.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(10f, 38f), UnitDirection.Left, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(10f, 32f), UnitDirection.Left, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(10f, 26f), UnitDirection.Left, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(10f, 20f), UnitDirection.Left, 1);
		// The side fences form a column at x=13 with one piece every 4 units. The calls run 16,
		// 12, 8, 4 and then 20 up to 40, so the ten pieces cover y=4 to y=40.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 16f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 12f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 8f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 4f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 20f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 24f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 28f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 32f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 36f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(13f, 40f), UnitDirection.None, 1);
		// The slider sits on the left edge at x=0, y=33, and points Down.
		AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(0f, 33f), UnitDirection.Down, 1);
		// Together with the calls further down, the y=49 row runs in steps from x=0 to x=26 and
		// resumes at x=40 and x=44. No piece stands at x=30 through x=37.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 49f), UnitDirection.None, 1);
		// The side fences form a second column at x=37, from y=48 down to y=24 in steps of 6.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37f, 48f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37f, 42f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37f, 36f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37f, 30f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37f, 24f), UnitDirection.None, 1);
		// The main building at (30,22) lies below the y=29 fence row (x=16 to x=33) and left of
		// the x=37 column.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(30f, 22f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(33f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(13f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 49f), UnitDirection.None, 1);
		// A short fence row at y=42 (x=16, 21, 26) sits above the hole and slider placed just
		// below it.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16f, 42f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21f, 42f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 42f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(19f, 36f), UnitDirection.None, 1);
		// The slider at (21,31) points UpLeft and sits two units above the y=29 fence row.
		AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(21f, 31f), UnitDirection.UpLeft, 1);
		// The three swordsmen form a triangle, with one at (33,52) and two at y=54 either side of
		// x=33. They fall in the x range left open in the y=49 row.
		AddEnemy(level, EnemyType.GoblinSword, new Vector2(33f, 52f), 1, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinSword, new Vector2(31f, 54f), 1, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinSword, new Vector2(35f, 54f), 1, EnemyAiType1.Agressive);
		// A fireball tower faces Down at (43,44), and an archer tower stands at (19,16).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(43f, 44f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(19f, 16f), UnitDirection.None, 1);
		// The bottom fence row at y=5 runs from x=15 to x=43 in steps of 4, eight pieces in all.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(35f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(43f, 5f), UnitDirection.None, 1);
		// Three rocks of different kinds lie near the top, between y=58 and y=64.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRock02, new Vector2(12f, 58f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(21f, 64f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRock03, new Vector2(31f, 63f), UnitDirection.None, 1);
		// Save comes after all placements, so anything added below this line would not be part of
		// the saved level.
		Save(level);
	}

	/// <summary>
	/// In level 54 every fence faces Down, and the main building, bat base, archer tower and all
	/// units pass 3 as their trailing integer.
	/// </summary>
	private void Level054()
	{
		Level level = new Level(54, 45f, LevelType.Classic, 18, 19, 19, 5);
		level = LevelTextsAdder(level);
		// The y=12 row runs from x=44 down to x=8 in steps of 6, seven pieces. The slider just
		// above it at (14,14) points Right.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 12f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 12f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 12f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 12f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 12f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 12f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 12f), UnitDirection.Down, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(14f, 14f), UnitDirection.Right, 1);
		// The y=20 row has pieces at x=32 to x=44 and at x=2 to x=14, with none at x=20 or x=26.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 20f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 20f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 20f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 20f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 20f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2f, 20f), UnitDirection.Down, 1);
		// The y=37 row runs from x=32 down to x=2 with nothing at x=38 or x=44. The slider at
		// (30,39) points Left, and the hole at (14,39) sits just above this row.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 37f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 37f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 37f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 37f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 37f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2f, 37f), UnitDirection.Down, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(30f, 39f), UnitDirection.Left, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(14f, 39f), UnitDirection.None, 1);
		// The y=45 row repeats the y=20 pattern, leaving x=20 and x=26 empty.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(2f, 45f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 57f), UnitDirection.None, 3);
		// The sixth argument is an enemy built by CreateEnemy with GoblinBat, 3 and Agressive.
		// Because arguments are evaluated first, CreateEnemy runs before AddEnemyBuilding.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(7f, 53f), UnitDirection.None, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(34f, 29f), UnitDirection.Down, 3);
		// Four units form a diamond around (22,29): swordsmen at y=26 and y=31 on x=22, and knife
		// goblins 4 units to each side at y=29.
		AddEnemy(level, EnemyType.GoblinSword, new Vector2(22f, 26f), 3, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(18f, 29f), 3, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(26f, 29f), 3, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinSword, new Vector2(22f, 31f), 3, EnemyAiType1.Agressive);
		// The cactus and the two trees pass 1 as their trailing integer, unlike the 3 used by the
		// combat pieces.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(44f, 25f), UnitDirection.Down, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(1f, 30f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(4f, 27f), UnitDirection.None, 1);
		// The brute at (22,48) stands at x=22, inside the x range left empty in the y=45 row.
		AddEnemy(level, EnemyType.GoblinBrute, new Vector2(22f, 48f), 3, EnemyAiType1.Agressive);
		// The five camp fires mark the corners of a square, (33,53), (41,53), (33,59) and (41,59),
		// plus its centre at (37,56).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(33f, 53f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(37f, 56f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(41f, 59f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(41f, 53f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(33f, 59f), UnitDirection.None, 1);
		Save(level);
	}

	/// <summary>
	/// Level 55 is laid out symmetrically about x=22 and places only one fence, through AddFence.
	/// </summary>
	private void Level055()
	{
		Level level = new Level(55, 55f, LevelType.Classic, 19, 19, 19, 5);
		level = LevelTextsAdder(level);
		// The bat base at (22,50) gets its bats from the same CreateEnemy pattern used in level
		// 54.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(22f, 50f), UnitDirection.None, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
		// The archer towers come in pairs at x=10 and x=34, each 12 units from x=22, on rows y=45
		// and y=25. All four face Down and pass 2.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(10f, 45f), UnitDirection.Down, 2);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(34f, 45f), UnitDirection.Down, 2);
		// The AddFence call, with 40f and 3, is the level's only fence placement and comes between
		// the two tower pairs in call order.
		AddFence(level, 40f, 3);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(10f, 25f), UnitDirection.Down, 2);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(34f, 25f), UnitDirection.Down, 2);
		// The rock bases at x=1 and x=43 are each 21 units from x=22, at y=30.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(1f, 30f), UnitDirection.Down, 3);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(43f, 30f), UnitDirection.Down, 3);
		// A swordsman leads at (22,12), with a spearman behind at (22,15) and knife goblins 4
		// units to either side of it. All four pass 2.
		AddEnemy(level, EnemyType.GoblinSword, new Vector2(22f, 12f), 2, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(26f, 15f), 2, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(18f, 15f), 2, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinSpear, new Vector2(22f, 15f), 2, EnemyAiType1.Agressive);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 60f), UnitDirection.None, 3);
		Save(level);
	}

	/// <summary>
	/// In level 56 every AddEnemy call and the archer tower pass 4, while the main building and
	/// both bases pass 3.
	/// </summary>
	private void Level056()
	{
		Level level = new Level(56, 35f, LevelType.Classic, 19, 19, 20, 5);
		level = LevelTextsAdder(level);
		// The y=25 row runs from x=6 to x=30 in steps of 6 and adds one more piece at x=44, with
		// nothing between.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6f, 25f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12f, 25f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18f, 25f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24f, 25f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30f, 25f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 25f), UnitDirection.None, 1);
		// Five knife goblins stand in two lines, two at y=29 (x=17 and 23) and three at y=33
		// (x=14, 20 and 26).
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(17f, 29f), 4, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(23f, 29f), 4, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(20f, 33f), 4, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(14f, 33f), 4, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(26f, 33f), 4, EnemyAiType1.Agressive);
		// The y=37 row has a piece at x=0, then x=14 to x=38 in steps of 6, with none between x=0
		// and x=14.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0f, 37f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 37f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 37f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 37f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 37f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 37f), UnitDirection.None, 1);
		// This group is the one above shifted by (-13,+10). For example, (17,29) becomes (4,39)
		// and (26,33) becomes (13,43).
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(4f, 39f), 4, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(10f, 39f), 4, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(7f, 43f), 4, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(1f, 43f), 4, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinKnife, new Vector2(13f, 43f), 4, EnemyAiType1.Agressive);
		// The archer tower at (20,42) stands just above the y=37 row.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(20f, 42f), UnitDirection.None, 4);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 60f), UnitDirection.None, 3);
		// The two cacti near the bottom are the only decorative pieces here and pass 1.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(6f, 14f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(32f, 9f), UnitDirection.None, 1);
		AddEnemy(level, EnemyType.GoblinSword, new Vector2(22f, 12f), 4, EnemyAiType1.Agressive);
		// The y=52 row covers x=0 to 12 and x=32 to 44, leaving x=18 to x=26 empty below the main
		// building at (22,60).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0f, 52f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6f, 52f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12f, 52f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 52f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 52f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 52f), UnitDirection.None, 1);
		// Two goblin bases stand at (22,18) and (37,20), below the first fence row at y=25.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(22f, 18f), UnitDirection.None, 3);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(37f, 20f), UnitDirection.None, 3);
		// Save runs last, as in the other three methods.
		Save(level);
	}
}
