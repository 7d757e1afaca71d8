/*
 * Defines levels 32 to 35, one parameterless method each, all following the same sequence. Each
 * method builds a classic-type Level whose first constructor argument matches the method's number.
 * It passes that Level through LevelTextsAdder and keeps the returned instance. It then adds enemy
 * buildings, traps, enemies and, in one level, a fence through helpers on this partial class, and
 * finally hands the level to Save. The methods share no fields in this file, so each effect comes
 * from the helper calls on its own local level.
 */
using UnityEngine;


public partial class LevelService : Singleton<LevelService> {

	/// <summary>
	/// Lays out level 32 as rows and columns of fences, two stakes, a hole, several towers and two
	/// bases, then saves it.
	/// </summary>
	void Level032()
	{
		// The first argument, 32, equals the method's number. The remaining numbers are fixed per
		// level and differ slightly between levels 32 to 35.
		Level level = new Level(32, 25, LevelType.Classic, 11, 11, 12);
		// The result is assigned back to level, so every later Add call and Save work on whatever
		// instance LevelTextsAdder returns. Dropping the assignment would leave them on the
		// original object.
		level = LevelTextsAdder(level);
		// Four fences stand in a row at y=8 (x = 27, 33, 39, 44). Every fence and fence side here
		// uses UnitDirection.None and a trailing 1.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(27,8),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(33,8),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(39,8),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(44,8),UnitDirection.None,1);
		// Fence sides form two columns at x=19 and x=25. Only x=25 reaches y=20: the shown y
		// values are 10, 15 for x=19 and 10, 15, 20 for x=25.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(19,10),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(25,10),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(19,15),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(25,15),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(25,20),UnitDirection.None,1);
		// Fences sit in pairs at x=12 and x=15 on rows y=17 and y=23, with one more at (21,23).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(12,17),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(21,23),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(15,17),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(12,23),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(15,23),UnitDirection.None,1);

		// Starts a row at y=32 that is continued after the left fence-side columns, at x = 0, 11,
		// 17, 23, 29, 35, 41, 44.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(0,32),UnitDirection.None,1);
		// Left fence-side columns at x=2 (y = 10, 15, 20, 25, 30) and x=8 (y = 10, 15, 25, 30).
		// The stakes placed later at x=5 fall between the two columns.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(2,10),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(8,10),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(2,15),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(8,15),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(2,20),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(8,25),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(2,25),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(2,30),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,	new Vector2(8,30),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(11,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(17,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(23,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(29,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(35,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(41,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,			new Vector2(44,32),UnitDirection.None,1);
		// Second row at y=38, at x = 0, 5, 11, 17, 29, 35, 41, 44. Unlike the y=32 row, it has no
		// entry at x=23.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(0,38),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(5,38),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(11,38),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(17,38),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(29,38),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(35,38),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(41,38),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(44,38),UnitDirection.None,1);
		// From here, the non-fence pieces pass a trailing 2, except the two cacti. Facing varies
		// by piece: Left, None or Down.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase,new Vector2(38,43),UnitDirection.Left,2);
		// The hole trap at (15,41) lies just beyond the y=38 fence row.
		AddEnemyTrap(level, EnemyTrapType.GoblinHole,new Vector2	(15,41),UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower,	new Vector2(32,15),UnitDirection.Left,2);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower,	new Vector2(32,25),UnitDirection.Left,2);
		// The main building is at (4,60). In levels 33 and 34 it sits at x=22, where this level
		// places GoblinBase instead.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding,new Vector2(4,60),UnitDirection.None,2);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower,new Vector2(29,51),UnitDirection.Down,2);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase,new Vector2(22,60),UnitDirection.Down,2);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02	,	new Vector2(5,43),UnitDirection.Left,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01	,	new Vector2(42,55),UnitDirection.Left,1);
		// Two stakes at (5,10) and (5,16), in the lane between the fence-side columns at x=2 and
		// x=8.
		AddEnemyTrap(level, EnemyTrapType.GoblinStake,new Vector2	(5,10),UnitDirection.None, 1);
		AddEnemyTrap(level, EnemyTrapType.GoblinStake,new Vector2	(5,16),UnitDirection.None, 1);
		// Save runs last, so any piece added after this call is not part of what is saved here.
		Save(level);
	}

	/// <summary>
	/// Builds level 33 around a mortar battery that is mirrored about x=22, with several staggered
	/// fence rows in front of it.
	/// </summary>
	void Level033()
	{
		// Same argument layout as level 32: 33 matches the method number, and the second and fifth
		// numbers differ from level 32's.
		Level level = new Level(33, 40, LevelType.Classic, 11, 12, 12);
		level = LevelTextsAdder(level);

		// This is the only level in this file that calls AddFence, passing a float and an int
		// rather than a Vector2 position.
		AddFence(level, 42f, 3);

		// The main building sits on the mirror axis x=22 with a trailing 3. Each mirrored pair
		// below sums to x=44: for example 16+28, 12+32, 3+41 and 11+33.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding,new Vector2(22,61),UnitDirection.None,3);

		// Two fence-side columns at x=28 and x=16, each at y = 45, 50, 55, flank the main
		// building.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(28,55),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(28,50),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(28,45),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(16,55),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(16,50),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(16,45),UnitDirection.None,1);
		// Four multi-mortars in two pairs at x=12 and x=32, each at y = 60 and 65. Mortars and
		// multi-mortars all pass a trailing 5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar,new Vector2(12,65),UnitDirection.None,5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar,new Vector2(12,60),UnitDirection.None,5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar,new Vector2(32,65),UnitDirection.None,5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar,new Vector2(32,60),UnitDirection.None,5);
		// Four mortars share row y=53 at x = 3, 11, 33, 41.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar,new Vector2(3,53),UnitDirection.None,5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar,new Vector2(11,53),UnitDirection.None,5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar,new Vector2(33,53),UnitDirection.None,5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar,new Vector2(41,53),UnitDirection.None,5);

		// From here down are staggered fence rows spaced 5 apart in x, at y = 7, 12, 8, 14, 19,
		// 23, 29 and 28. Each row covers only part of the width, so the openings shift from row to
		// row.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(0,7),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,	new Vector2(5,7),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(5,12),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,			new Vector2(10,12),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(20,8),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(25,8),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(30,8),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(29,14),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(34,14),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(39,14),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(44,14),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(13,19),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(18,19),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(23,19),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(28,19),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(6,23),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(11,23),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(0,29),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(5,29),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(38,23),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(33,23),UnitDirection.None,1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(44,28),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(39,28),UnitDirection.None,1);

		// The row at y=34 runs from x=3 to x=38 in steps of 5. Its calls are not in x order: x=3
		// comes after x=23.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(8,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(13,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(18,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(23,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(3,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(28,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(33,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(38,34),UnitDirection.None,1);
		// Saved only after every placement above.
		Save(level);
	}



	/// <summary>
	/// Builds level 34 as a left/right mirrored pair of fenced pens with inward-facing throwers, a
	/// rock base and three archer towers.
	/// </summary>
	void Level034()
	{
		// 34 matches the method number. The three trailing numbers are all 12 here.
		Level level = new Level(34, 30, LevelType.Classic, 12, 12, 12);
		level = LevelTextsAdder(level);
		// Left pen: fences at x=0 and 6 on rows y=10 and y=34, with a fence-side column at x=8 (y
		// = 17, 22, 27, 32).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(0,10),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,	new Vector2(6,10),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(8,17),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(8,22),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(8,27),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(8,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(0,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,	new Vector2(6,34),UnitDirection.None,1);
		// Right pen mirrors the left about x=22. Its fences are at x=38 and 44, its fence-side
		// column at x=36 (8+36=44), and its top row is at y=15 instead of y=10.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(44,15),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,	new Vector2(38,15),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(36,17),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(36,22),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(36,27),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(36,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(38,34),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(44,34),UnitDirection.None,1);
		// The throwers at x=6 and x=43 face Right and Left, so each points toward the middle of
		// the map.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower,new Vector2(6,40),UnitDirection.Right,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower,new Vector2(43,40),UnitDirection.Left,1);
		// The rock base at (20,32) sits between the two pens.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase,	new Vector2(20,32),UnitDirection.Down,1);
		// Unlike in level 33, this main building faces Down and passes a trailing 1. Every
		// non-trap piece in this level passes a trailing 1.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding,new Vector2(22,60),UnitDirection.Down,1);
		// Archer towers at x=12 and x=32, mirrored about the main building's x=22. A third tower
		// stands inside the right pen at (42,28).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower,new Vector2(12,53),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower,new Vector2(32,53),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01,		new Vector2(2,25),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02	,	new Vector2(42,20),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower,	new Vector2(42,28),UnitDirection.Down,1);
		// Extra fences continue the left pen's y=10 row to x = 10, 16, 22. Another short row at
		// y=20 covers x = 27 and 33.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(10,10),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(16,10),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(22,10),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(27,20),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(33,20),UnitDirection.None,1);
		// This fence side at (8,11) sits above the left column's first entry at (8,17), near the
		// y=10 row.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(8,11),UnitDirection.None,1);
		// The hole at (22,40) lies on the mirror axis, below both pens.
		AddEnemyTrap(level, EnemyTrapType.GoblinHole,new Vector2	(22,40),UnitDirection.None, 1);
		Save(level);
	}

	/// <summary>
	/// Builds level 35 with fenced strips, cacti, two archer towers and the only AddEnemy calls in
	/// this file: three brutes.
	/// </summary>
	void Level035()
	{
		// 35 matches the method number. The last argument, 13, is the only one above 12 among the
		// four levels here.
		Level level = new Level(35, 30, LevelType.Classic, 12, 12, 13);

		level = LevelTextsAdder(level);


		// Right side: fences at x=38 and 44 on rows y=15 and y=40, the same x values as level 34's
		// right pen.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(44,15),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,	new Vector2(38,15),UnitDirection.None,1);
		// Middle strip: fences at (18,15), (24,15) and (18,39) bound a fence-side column at x=14
		// that runs from y=17 to y=37 in steps of 5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,	new Vector2(18,15),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,	new Vector2(24,15),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,	new Vector2(18,39),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(14,17),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(14,22),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(14,27),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(14,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(14,37),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(38,40),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(44,40),UnitDirection.None,1);
		// This archer tower and the one at (32,60) pass a trailing 2. The other buildings in this
		// level, apart from the main building, pass 1.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower,new Vector2(24,48),UnitDirection.Down,2);
		// Eight cacti, alternating between the two cactus types, are spread between x=18 and x=43
		// and between y=18 and y=34.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02	,	new Vector2(42,20),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02	,	new Vector2(43,30),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01,	new Vector2(20,23),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02	,	new Vector2(18,29),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02	,	new Vector2(22,18),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01,	new Vector2(23,34),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01,	new Vector2(39,24),UnitDirection.Down,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01,	new Vector2(39,34),UnitDirection.Down,1);
		// AddEnemy takes a position, an int and an EnemyAiType1 value instead of a direction. All
		// three brutes pass 2 and Agressive.
		AddEnemy		(level, EnemyType.GoblinBrute	, new Vector2(16,48),2,EnemyAiType1.Agressive);
		AddEnemy		(level, EnemyType.GoblinBrute	, new Vector2(20,55),2,EnemyAiType1.Agressive);
		AddEnemy		(level, EnemyType.GoblinBrute	, new Vector2(32,48),2,EnemyAiType1.Agressive);
		// Left strip: fences at (0,10) and (0,34) bracket a fence-side column at x=3 that runs
		// from y=12 to y=32.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(0,10),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(3,12),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(3,17),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(3,22),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(3,27),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide,new Vector2(3,32),UnitDirection.None,1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence,		new Vector2(0,34),UnitDirection.None,1);
		// The second archer tower at (32,60) pairs with the one at (24,48).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower,new Vector2(32,60),UnitDirection.Down,2);
		// The main building is at (6,59), near the left edge. In levels 33 and 34 it sits at x=22,
		// and in level 32 it is at (4,60).
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding,new Vector2(6,59),UnitDirection.None,2);
		// Called last, after every placement, as in the other three levels.
		Save(level);
	}
}
