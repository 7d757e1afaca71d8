/*
 * Builds the enemy layouts for levels 109, 110 and 111 as private steps of the LevelService
 * singleton, and, being private, they can only be invoked from inside the class. Each method
 * follows the same order: construct a Level, pass it through LevelTextsAdder and keep the returned
 * instance, place buildings and traps on that instance, then hand it to Save. The methods share no
 * state of their own, so they can run in any order relative to each other. Their bodies are fixed
 * coordinate tables in which repeated spacing produces rows, columns and diagonals.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService> {
	/// <summary>
	/// Lays out a ring of rock bases around a core of air throwers that flank the main building.
	/// </summary>
	private void Level109() {
		// The first argument matches the level number in the method name.
		Level level = new Level(109, 20f, LevelType.Classic, 37, 37, 37, 5);
		// The result is reassigned because every placement below must go onto the instance
		// LevelTextsAdder returns, not onto the one constructed above.
		level = LevelTextsAdder(level);

		// The left column has seven rock bases at x = 0, with y running 12, 19, 26 … 54 in steps
		// of 7. All of them face Right, toward the interior.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(0f, 12f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(0f, 19f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(0f, 26f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(0f, 33f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(0f, 40f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(0f, 47f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(0f, 54f), UnitDirection.Right, 5);
		// The right column mirrors the left one at x = 44, with the same y values, and faces Left.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(44f, 12f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(44f, 19f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(44f, 26f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(44f, 33f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(44f, 40f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(44f, 47f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(44f, 54f), UnitDirection.Left, 5);
		// The top row has five rock bases at y = 63, with x running 8, 15, 22, 29, 36 in steps of
		// 7, facing Down. Together the three sides give 7 + 7 + 5 = 19 rock bases.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(8f, 63f), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(15f, 63f), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(22f, 63f), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(29f, 63f), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(36f, 63f), UnitDirection.Down, 5);
		// The left flank of air throwers starts with four at x = 18, with y running 13, 17, 21, 25
		// in steps of 4, all facing Left.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(18f, 13f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(18f, 17f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(18f, 21f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(18f, 25f), UnitDirection.Left, 5);
		// The main building sits at (22, 31) between the lower left and right throwers, which
		// stand at x = 18 and x = 26, and it has no facing.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 31f), UnitDirection.None, 5);
		// The upper-left throwers continue the column above the main building, at x = 16 and then
		// x = 17. The topmost one, at y = 49, faces Up rather than Left.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(16f, 37f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(17f, 41f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(17f, 45f), UnitDirection.Left, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(17f, 49f), UnitDirection.Up, 5);
		// The right flank mirrors the left at x = 26 and then x = 27/28, facing Right. The top
		// one, at y = 49, also faces Up, so the level has 16 air throwers in all.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(26f, 13f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(26f, 17f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(26f, 21f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(26f, 25f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(28f, 37f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(27f, 41f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(27f, 45f), UnitDirection.Right, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(27f, 49f), UnitDirection.Up, 5);
		// The four fence sides sit at x = 16 and x = 28, at y = 29 and y = 33, which puts them
		// beside the main building at (22, 31). Like every fence piece in this file, they get 1 as
		// their final argument.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28f, 33f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(28f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16f, 33f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16f, 29f), UnitDirection.None, 1);
		// Three fences at y = 12, at x = 18, 22 and 26, line the bottom edge of the thrower
		// columns.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 12f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22f, 12f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18f, 12f), UnitDirection.None, 1);
		Save(level);
	}

	/// <summary>
	/// Builds an enclosure of fences with fireball towers on its left and a grid of multi mortars
	/// inside.
	/// </summary>
	private void Level110() {
		// These constructor arguments differ from levels 109 and 111 in their second value, 45f
		// against 20f, and in the sixth value.
		Level level = new Level(110, 45f, LevelType.Classic, 37, 37, 38, 5);
		level = LevelTextsAdder(level);

		// The main building is placed first, at (17, 39), inside the fenced area bounded by y = 27
		// and y = 60.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(17f, 39f), UnitDirection.None, 5);
		// The lower wall has eight fences at y = 27, with x running 8 through 43 in steps of 5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 27f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(13f, 27f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18f, 27f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23f, 27f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28f, 27f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(33f, 27f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 27f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(43f, 27f), UnitDirection.None, 1);
		// Four fireball towers stand at x = 9, with y running 29, 34, 39, 44 in steps of 5, just
		// inside the left wall.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(9f, 29f), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(9f, 34f), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(9f, 39f), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(9f, 44f), UnitDirection.None, 5);
		// The left wall has seven fence sides at x = 5, with y running 28 through 58 in steps of
		// 5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5f, 28f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5f, 33f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5f, 38f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5f, 43f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5f, 48f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5f, 53f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5f, 58f), UnitDirection.None, 1);
		// The upper wall has seven fences at y = 60, with x running 8 through 38 in steps of 5. It
		// is one piece shorter than the lower wall because the right wall stands at x = 40.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 60f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(13f, 60f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18f, 60f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23f, 60f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28f, 60f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(33f, 60f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 60f), UnitDirection.None, 1);
		// These two pieces step the right wall in from the lower wall. After them, a column of six
		// fence sides at x = 40 rises from y = 34 to y = 59 in steps of 5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 33f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 34f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 39f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 44f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 49f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 54f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 59f), UnitDirection.None, 1);
		// The eleven multi mortars form a 3-by-3 grid at x = 13, 23, 33 and y = 63, 54, 48, plus
		// two more at (26, 41) and (35, 41) to the right of the main building. The rows at y = 63
		// lie above the upper wall at y = 60.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(13f, 63f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(23f, 63f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(33f, 63f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(13f, 54f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(23f, 54f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(33f, 54f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(13f, 48f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(23f, 48f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(33f, 48f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(26f, 41f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(35f, 41f), UnitDirection.None, 1);
		Save(level);
	}

	/// <summary>
	/// Combines a chain of rocket traps with paired fence sides along a diagonal, plus fireball
	/// towers on the left edge.
	/// </summary>
	private void Level111() {
		Level level = new Level(111, 20f, LevelType.Classic, 37, 38, 38, 5);
		level = LevelTextsAdder(level);

		// Unlike the main buildings in levels 109 and 110, this one gets 2 as its final argument
		// instead of 5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(15f, 37f), UnitDirection.None, 2);
		// Rocket traps are added with AddEnemyTrap and EnemyTrapType, not the building call. All
		// twelve of them use no direction and 1 as their final argument.
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29f, 55f), UnitDirection.None, 1);
		// From (44, 40), one chain steps by (-5, -5) down to (9, 5), passing through (39, 35),
		// (34, 30), (29, 25) and so on. Another steps by (-5, +5) up through (39, 45) and (34, 50)
		// to (29, 55), and (4, 5) ends the lower chain horizontally.
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(44f, 40f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(39f, 35f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(34f, 30f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(39f, 45f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(34f, 50f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(29f, 25f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(24f, 20f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(19f, 15f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(14f, 10f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(9f, 5f), UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(4f, 5f), UnitDirection.None, 1);
		// Most fence sides come in pairs 3 apart in x at the same y, such as (22, 66) with (25,
		// 66) and (2, 11) with (5, 11). They run along the same diagonals as the rockets, offset
		// from them.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(22f, 66f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27f, 61f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37f, 51f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32f, 36f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32f, 56f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(27f, 31f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(22f, 26f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(17f, 21f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(12f, 16f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 11f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(2f, 11f), UnitDirection.None, 1);
		// This second block supplies the right-hand partner of each pair in the block above, in
		// the same order. The exception is (44, 46), whose x is 7 more than its counterpart at
		// (37, 51) and whose y differs as well.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25f, 66f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30f, 61f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44f, 46f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(40f, 51f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35f, 36f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(35f, 56f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30f, 31f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(25f, 26f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20f, 21f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15f, 16f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10f, 11f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5f, 11f), UnitDirection.None, 1);
		// Three unpaired fence sides step diagonally from (31, 3) to (38, 8) to (43, 13), near the
		// lower-right corner.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(31f, 3f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38f, 8f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(43f, 13f), UnitDirection.None, 1);
		// Two plain fences, at (40, 2) and (29, 0), close off the bottom edge next to those
		// diagonal pieces.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40f, 2f), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29f, 0f), UnitDirection.None, 1);
		// Three fireball towers stand on the left edge at x = 1, with y running 40, 30, 20 in
		// steps of 10. Two more sit at y = 26, at x = 9 and x = 17, below the main building at
		// (15, 37).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(1f, 40f), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(1f, 30f), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(1f, 20f), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(9f, 26f), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(17f, 26f), UnitDirection.None, 5);
		// Save comes last, so every building and trap above is already on the level instance when
		// it is handed over.
		Save(level);
	}
}
