/*
 * Builds and stores two level definitions, numbers 107 and 108, as methods of the partial
 * LevelService singleton. Each method runs the same steps in order: construct a Level, pass it
 * through LevelTextsAdder and keep the instance it returns, place buildings, traps and enemies at
 * Vector2 map coordinates with the Add helpers, and finally hand the populated level to Save.
 * Neither method returns a value, so its only effects are those of Save and the Add helpers. Level
 * 107 is laid out from straight lines of mines joining campfires, and level 108 from a grid of
 * trees with two diagonal lines of archers.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
	/// <summary>
	/// Defines level 107: a closed ring of 64 GoblinMine01 traps joining five campfires between y =
	/// 25 and y = 57, then trenches, bat bases, flame throwers and a fenced block with rockets and
	/// mines at y = 9 to 15.
	/// </summary>
	private void Level107()
	{
		// These arguments match Level108's except the first (107 against 108), the second (60f
		// against 30f) and the fifth (36 against 37). What each one means is defined inside Level.
		Level level = new Level(107, 60f, LevelType.Classic, 36, 36, 37, 5);
		// The return value is assigned back to level, so every later Add call and Save act on the
		// instance LevelTextsAdder returns, not necessarily the one just constructed.
		level = LevelTextsAdder(level);
		// First of five GoblinCampFire points. From each campfire a run of mines walks in equal
		// steps toward the next one, and the five runs outline a five-pointed star. This first run
		// goes from (6,55) to (20,27), adding 1 to x and subtracting 2 from y each time: 15 mines
		// that stop just short of the campfire at (22,25).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(6f, 57f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(6f, 55f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(7f, 53f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(8f, 51f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(9f, 49f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(10f, 47f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(11f, 45f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(12f, 43f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(13f, 41f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(14f, 39f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(15f, 37f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(16f, 35f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(17f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(18f, 31f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(19f, 29f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(20f, 27f), UnitDirection.None, 1);
		// Second point. The next run climbs from (24,27) to (38,55) with steps of +1 in x and +2
		// in y, 15 mines. It mirrors the first run about x = 22: 6 pairs with 38 and 20 with 24.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(22f, 25f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(24f, 27f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(25f, 29f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(26f, 31f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(27f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(28f, 35f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(29f, 37f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(30f, 39f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(31f, 41f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(32f, 43f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(33f, 45f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(34f, 47f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(35f, 49f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(36f, 51f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(37f, 53f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(38f, 55f), UnitDirection.None, 1);
		// Third point, mirroring the first campfire at (6,57) about x = 22. The next run crosses
		// back to the left: x falls by 3 and y by 2 per step, from (35,56) to (5,36), 11 mines.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(38f, 57f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(35f, 56f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(32f, 54f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(29f, 52f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(26f, 50f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(23f, 48f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(20f, 46f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(17f, 44f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(14f, 42f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(11f, 40f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(8f, 38f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(5f, 36f), UnitDirection.None, 1);
		// Fourth point. The following run is horizontal at y = 33, one unit below this campfire
		// and the fifth, with x going from 5 to 38 in steps of 3: 12 mines.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(2f, 34f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(5f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(8f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(11f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(14f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(17f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(20f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(23f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(26f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(29f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(32f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(35f, 33f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(38f, 33f), UnitDirection.None, 1);
		// Fifth point. The last run goes from (38,36) to (8,56), with x falling by 3 and y rising
		// by 2 per step, 11 mines. It ends beside the first campfire at (6,57), which closes the
		// outline. It crosses the third run between x = 20 and x = 23, where that run passes
		// (23,48) and (20,46) and this one passes (23,46) and (20,48). The runs hold 15 + 15 + 11
		// + 12 + 11 = 64 mines in all.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(41f, 34f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(38f, 36f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(35f, 38f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(32f, 40f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(29f, 42f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(26f, 44f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(23f, 46f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(20f, 48f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(17f, 50f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(14f, 52f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(11f, 54f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(8f, 56f), UnitDirection.None, 1);
		// The placements from here on sit off the star. The two archer trenches at y = 25 mirror
		// each other about the star's axis x = 22 (9 + 35 = 44). Like the bat bases and flame
		// throwers, they pass 5 as the fifth argument where the campfires, fences and traps pass
		// 1.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTrench, new Vector2(9f, 25f), UnitDirection.None, 5, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTrench, new Vector2(35f, 25f), UnitDirection.None, 5, null, WayPointDirection.None);
		// The bat bases are the only buildings here given a non-null enemy argument. Each one gets
		// its own CreateEnemy call for a GoblinBat with AI Agressive. Their positions (22,56),
		// (2,42) and (42,42) are again symmetric about x = 22.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(22f, 56f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive), WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(2f, 42f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive), WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(42f, 42f), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat, 5, EnemyAiType1.Agressive), WayPointDirection.None);
		// The two flame throwers are the only placements in either method whose direction is
		// something other than None; both face Down. Their x values, 5 and 40, sum to 45, so they
		// share the fence block's axis at x = 22.5 rather than the star's.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(5f, 9f), UnitDirection.Down, 5, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(40f, 9f), UnitDirection.Down, 5, null, WayPointDirection.None);
		// Fenced block: four GoblinFence pieces at y = 15, spaced 5 apart from x = 15 to 30. A
		// second row at y = 10 holds only the inner two positions, 20 and 25, and GoblinFenceSide
		// pieces stand at (12,13) and (33,13) outside each end. Every x pair sums to 45, so the
		// block is symmetric about x = 22.5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30f, 15f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 13f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(33f, 13f), UnitDirection.None, 1, null, WayPointDirection.None);
		// The rockets take x = 15 and x = 30, the two positions the lower fence row leaves empty.
		// The GoblinMine03 traps sit one unit above the lower fences at x = 20 and x = 25, which
		// keeps the same symmetry about x = 22.5.
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(15f, 10f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(30f, 10f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(20f, 11f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(25f, 11f), UnitDirection.None, 1);
		// Save comes only after every placement, so it receives the level with all of the items
		// above added.
		Save(level);
	}

	/// <summary>
	/// Defines level 108: three mortars at y = 61 to 63, above the top row of the tree grid at y =
	/// 60. Below them is a grid of 56 trees in seven columns of eight, and two diagonal lines of
	/// three archers added directly as enemies rather than spawned by buildings.
	/// </summary>
	private void Level108()
	{
		Level level = new Level(108, 30f, LevelType.Classic, 36, 37, 37, 5);
		level = LevelTextsAdder(level);
		// The outer mortars at (13,63) and (31,63) mirror each other about x = 22. The middle one
		// at (22,61) sits on that axis two units lower.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(13f, 63f), UnitDirection.None, 5, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(22f, 61f), UnitDirection.None, 5, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(31f, 63f), UnitDirection.None, 5, null, WayPointDirection.None);
		// The tree columns are nominally at x = 0, 7, 14, 21, 28, 35 and 42, each with eight trees
		// spaced about 7 apart in y from 10 to about 60. This column at x = 0 is exact: y = 10,
		// 17, 24, and so on to 59. In the other columns, single trees are shifted by one or two
		// units, so rows across columns are not perfectly aligned.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(0f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(0f, 17f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(0f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(0f, 31f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(0f, 38f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(0f, 45f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(0f, 52f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(0f, 59f), UnitDirection.None, 1, null, WayPointDirection.None);
		// Several of the shifted trees line up on a diagonal. (8,10), (15,17), (22,24), (29,31),
		// (36,38) and (43,45) each sit one unit right of their column and satisfy y = x + 2. This
		// column's later rows, 18, 25, 32 and so on, run one unit above column x = 0's.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(8f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(7f, 18f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(7f, 25f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(7f, 32f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(7f, 39f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(7f, 46f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(7f, 53f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(7f, 60f), UnitDirection.None, 1, null, WayPointDirection.None);
		// Third column, nominal x = 14. Only (15,17) departs from it, as one of the diagonal trees
		// on y = x + 2.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(14f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(15f, 17f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(14f, 25f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(14f, 32f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(14f, 39f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(14f, 46f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(14f, 53f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(14f, 60f), UnitDirection.None, 1, null, WayPointDirection.None);
		// Fourth column, nominal x = 21. Its diagonal tree is (22,24), and the rows after it
		// resume at 32, so this column's upper trees match column x = 7's rows.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(21f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(21f, 17f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(22f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(21f, 32f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(21f, 39f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(21f, 46f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(21f, 53f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(21f, 60f), UnitDirection.None, 1, null, WayPointDirection.None);
		// Fifth column, nominal x = 28. Its diagonal tree is (29,31), and the other rows step 7
		// from 10, except that the row after the diagonal tree is at 39.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(28f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(28f, 17f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(28f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(29f, 31f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(28f, 39f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(28f, 46f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(28f, 53f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(28f, 60f), UnitDirection.None, 1, null, WayPointDirection.None);
		// Sixth column, nominal x = 35. Besides the diagonal tree (36,38), the trees at (34,52)
		// and (36,60) are also shifted, each by one unit in x.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(35f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(35f, 17f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(35f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(35f, 31f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(36f, 38f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(35f, 46f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(34f, 52f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(36f, 60f), UnitDirection.None, 1, null, WayPointDirection.None);
		// Seventh column, nominal x = 42. Its diagonal tree is (43,45), the last point of the y =
		// x + 2 line.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(42f, 10f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(42f, 17f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(42f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(42f, 31f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(42f, 38f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(43f, 45f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(42f, 53f), UnitDirection.None, 1, null, WayPointDirection.None);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(42f, 60f), UnitDirection.None, 1, null, WayPointDirection.None);
		// The archers are placed with AddEnemy at fixed positions and all use AI Agressive. This
		// first line runs (38,20), (31,14), (24,8): x falls by 7 and y by 6 at each step.
		AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38f, 20f), 5, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinArcher, new Vector2(31f, 14f), 5, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinArcher, new Vector2(24f, 8f), 5, EnemyAiType1.Agressive);
		// The second line runs (6,43), (13,37), (20,31): x rises by 7 and y falls by 6 at each
		// step, so it slopes the other way from the first line.
		AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6f, 43f), 5, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinArcher, new Vector2(13f, 37f), 5, EnemyAiType1.Agressive);
		AddEnemy(level, EnemyType.GoblinArcher, new Vector2(20f, 31f), 5, EnemyAiType1.Agressive);
		// As in Level107, Save is called after all placements so it receives the fully populated
		// level.
		Save(level);
	}
}
