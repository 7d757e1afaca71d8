/*
 * Builds three fixed level layouts, numbered 112 to 114, as private methods of the partial
 * LevelService singleton. Each method follows the same order. It constructs a Level, passes it
 * through LevelTextsAdder and keeps the returned object, places enemy buildings and enemies at
 * literal grid positions with AddEnemyBuilding and AddEnemy, and finally hands the level to Save.
 * The methods take no input, so every position and value comes from the literals in the calls.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using Random = UnityEngine.Random;
using UnityEngine.Networking;

public partial class LevelService : Singleton<LevelService> {

	#region init
	/// <summary>
	/// Surrounds the centre with stepped fence walls, then puts three bat bases inside the walls
	/// and two brutes outside them. Horizontal runs use GoblinFence and vertical runs use
	/// GoblinFenceSide. Every fence piece in this method passes UnitDirection.None and a final 1.
	/// </summary>
	private void Level112() {
		// The first constructor argument, 112, matches the method's level number, as 113 and 114
		// do below. The other literals differ per level; for example, the second is 70 here, 20 in
		// Level113 and 60 in Level114.
		Level level = new Level (112, 70, LevelType.Classic, 38, 38, 38, 5);
		// The value LevelTextsAdder returns is assigned back to level, so every placement below
		// acts on that returned object. Keep the reassignment if this call is moved.
		level = LevelTextsAdder (level);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 63), UnitDirection.None, 1);
		// Outermost top row at y=63 runs from x=1 to x=41 in steps of 5, which gives (41-1)/5+1 =
		// 9 pieces.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 63), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 63), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 63), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 63), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 63), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 63), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 63), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(41, 63), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 60), UnitDirection.None, 1);
		// Outermost right side at x=44 runs from y=60 down to y=10 in steps of 5, giving 11
		// pieces.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 55), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 50), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 45), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 40), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 35), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 30), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 25), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 20), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 15), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(44, 10), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 7), UnitDirection.None, 1);
		// Outermost bottom row at y=7 starts at x=6 rather than 1, so it has 8 pieces against the
		// top row's 9.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 7), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 7), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 7), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 7), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 7), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 7), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(41, 7), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 55), UnitDirection.None, 1);
		// Outermost left side at x=4 runs from y=55 to y=10, giving (55-10)/5+1 = 10 pieces. Its
		// top end is lower than the right side's, which reaches y=60.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 50), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 45), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 40), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 35), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 30), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 25), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 20), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 15), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 10), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, 57), UnitDirection.None, 1);
		// From here each group moves one step inward from the matching outer run. Top rows go 63,
		// 57, 51, 45; right sides go 44, 39, 34, 29; bottoms go 7, 13, 19; left sides go 4, 9, 14.
		// The runs get shorter as they move in; this row has 7 pieces, x=6 to 36.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(11, 57), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 57), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 57), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 57), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 57), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 57), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 55), UnitDirection.None, 1);
		// Second right side at x=39 runs from y=55 to y=15, giving 9 pieces.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 50), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 45), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 40), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 35), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 30), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 25), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 20), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 15), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 13), UnitDirection.None, 1);
		// The first gap here is 4 (12 to 16) rather than 5; the row at y=51 uses the same x values
		// from 12 up to 31.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 13), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 13), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 13), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 13), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 13), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 50), UnitDirection.None, 1);
		// Second left side at x=9 runs from y=50 to y=15, giving 8 pieces.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 45), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 40), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 35), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 30), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 25), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 20), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 15), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 51), UnitDirection.None, 1);
		// Third top row at y=51 runs from x=12 to x=31, giving 5 pieces.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(16, 51), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 51), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 51), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 51), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 50), UnitDirection.None, 1);
		// Third right side at x=34 runs from y=50 to y=20, giving 7 pieces.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 45), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 40), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 35), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 30), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 25), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 20), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 19), UnitDirection.None, 1);
		// Third bottom row at y=19 has 4 pieces. Its first gap is 4 (17 to 21), matching the
		// innermost top row at y=45.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 19), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 19), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(31, 19), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 44), UnitDirection.None, 1);
		// Third left side at x=14 starts at y=44, then steps 4 to y=40 and 5 after that, giving 6
		// pieces. The right run at x=29 uses the same y values.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 40), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 35), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 30), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 25), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 20), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 45), UnitDirection.None, 1);
		// Innermost top row has 3 pieces. It is followed only by a right-hand run at x=29, so this
		// innermost step has two sides rather than four.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(21, 45), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26, 45), UnitDirection.None, 1);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 44), UnitDirection.None, 1);
		// Innermost right side at x=29 mirrors the y values of the x=14 run, from 44 down to 20.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 40), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 35), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 30), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 25), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 20), UnitDirection.None, 1);

		// The bat bases sit in one column at x=22, at y=37, 31 and 25, six apart. They lie between
		// the walls at x=14 and x=29 and between the rows at y=19 and y=45. Unlike the fences,
		// they pass 5 and an extra argument. That argument is evaluated per call, so each base
		// gets its own CreateEnemy result built from GoblinBat, 5 and Agressive.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (22, 37), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat,5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (22, 31), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat,5, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (22, 25), UnitDirection.None, 5, CreateEnemy(EnemyType.GoblinBat,5, EnemyAiType1.Agressive));

		// AddEnemy places units directly rather than through a building. Both brutes sit at x=0,
		// left of the outermost left wall at x=4, at y=37 and y=27.
		AddEnemy (level, EnemyType.GoblinBrute, new Vector2 (0, 37), 5, EnemyAiType1.Agressive);
		AddEnemy (level, EnemyType.GoblinBrute, new Vector2 (0, 27), 5, EnemyAiType1.Agressive);

		// Save is the last call, so the level it receives already holds every wall, base and enemy
		// placed above. Anything added after this line would come after the save call.
		Save(level);
	}

	/// <summary>
	/// Builds a layout mirrored left to right around x=22. It has a main building at the top
	/// centre, a fence corner and a mortar at each of the four corners, a row of rock bases across
	/// the middle, and six flame throwers.
	/// </summary>
	private void Level113(){
		// Against the other two methods, the literals after LevelType.Classic are 38, 38, 39 here,
		// 38, 38, 38 in Level112 and 38, 39, 39 in Level114.
		Level level = new Level (113, 20, LevelType.Classic, 38, 38, 39, 5);
		level = LevelTextsAdder (level);

		//Main buildings
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22,61), UnitDirection.None, 3);

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37,10), UnitDirection.None, 1);
		// Each lower corner is a two-piece vertical run at y=10 and y=5 plus a two-piece row at
		// y=12. The right corner uses x=37 with the row at 39 and 44; the left uses x=7 with the
		// row at 0 and 5. Each pair sums to 44, for example 7+37 and 5+39, which mirrors around
		// x=22.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37,5), UnitDirection.None, 1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7,10), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7,5), UnitDirection.None, 1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44,12), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39,12), UnitDirection.None, 1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0,12), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5,12), UnitDirection.None, 1);

		// UP

		//Goblin Fence
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37,60), UnitDirection.None, 1);
		// The upper corners reuse the same x values. Each y pairs with a lower one summing to 65:
		// 10 with 55, 5 with 60 and 12 with 53.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(37,55), UnitDirection.None, 1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7,60), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7,55), UnitDirection.None, 1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44,53), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39,53), UnitDirection.None, 1);

		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0,53), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5,53), UnitDirection.None, 1);

		// Goblin Mortar
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(1,6), UnitDirection.None, 5);
		// The four mortars sit near the corners. Their x values, 1 and 43, sum to 44 like the
		// fences, while their y values, 6 and 57, sum to 63 rather than 65. Each passes 5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(43,6), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(1,57), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(43,57), UnitDirection.None, 5);

		// Goblin Rocker
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(12,25), UnitDirection.Down, 5);
		// Four rock bases form a row at y=25 from x=12 to x=33 in steps of 7. These and the flame
		// throwers are the only placements in this file that pass UnitDirection.Down; all others
		// pass None.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(19,25), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(26,25), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(33,25), UnitDirection.Down, 5);

		// Goblin Flame Thrower
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(0,35), UnitDirection.Down, 5);
		// The flame throwers do not follow the x to 44-x mirroring used above. The left group is
		// (0,35), (6,35) and (2,25); the right group is (39,25), (44,35) and (39,45). Each side
		// must be edited on its own.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(6,35), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(2,25), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(39,25), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(44,35), UnitDirection.Down, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(39,45), UnitDirection.Down, 5);

		// As in Level112, Save comes only after all placements.
		Save(level);
	}

	/// <summary>
	/// Lays out a three-column, five-row grid that alternates tower rows and GoblinBase rows. The
	/// final argument of each placement drops by one per row moving up.
	/// </summary>
	private void Level114(){
		// The first argument, 114, matches the level number; the second is 60.
		Level level = new Level (114, 60, LevelType.Classic, 38, 39, 39, 5);
		level = LevelTextsAdder (level);

		//Towers
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(8,15), UnitDirection.None, 5);
		// Columns sit at x=8, 22 and 36, 14 apart and centred on 22 as in Level113. Rows run from
		// y=15 to y=55 in steps of 10. Every tower row has a fireball tower in the centre column
		// flanked by two archer towers. This lowest row passes 5.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(22,15), UnitDirection.None, 5);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(36,15), UnitDirection.None, 5);

		//Buildings
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(8,25), UnitDirection.None, 4);
		// The first base row at y=25 passes 4, one below the tower row beneath it.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(22,25), UnitDirection.None, 4);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(36,25), UnitDirection.None, 4);

		//Towers
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(8,35), UnitDirection.None, 3);
		// The middle tower row at y=35 repeats the archer, fireball, archer pattern with 3.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(22,35), UnitDirection.None, 3);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(36,35), UnitDirection.None, 3);

		//Buildings
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(8,45), UnitDirection.None, 2);
		// The second base row at y=45 passes 2.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(22,45), UnitDirection.None, 2);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(36,45), UnitDirection.None, 2);

		//Towers
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(8,55), UnitDirection.None, 1);
		// The top tower row at y=55 passes 1, ending the sequence 5, 4, 3, 2, 1 from bottom to
		// top.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(22,55), UnitDirection.None, 1);
		AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(36,55), UnitDirection.None, 1);

		// Save again comes last, after all fifteen placements.
		Save(level);
	}
	#endregion
}
