/*
 * Defines levels 85 to 88 as methods of the LevelService partial class. Each method runs the same
 * sequence: build a Level whose first argument repeats the method's number, pass it through
 * LevelTextsAdder and keep what it returns, place enemies, buildings, traps and fences at fixed
 * Vector2 coordinates through the class's Add helpers, and hand the result to Save. Each method
 * works only on its own local Level and draws nothing at random. Several layouts are mirrored
 * about a vertical line, so a change to one piece usually needs the same change to its partner.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Random = UnityEngine.Random;

    public partial class LevelService : Singleton<LevelService>
    {
		/// <summary>
		/// Twelve GoblinBomber enemies stand in four columns of three. A line of three archer
		/// towers runs down the middle, the main building stands behind them, and cactus pieces are
		/// spread around.
		/// </summary>
		private void Level085()
        {
			// The level number is written out here rather than taken from the method name, so a
			// copied method keeps the old number until this argument is edited.
			Level level = new Level(85, 30f, LevelType.Classic, 29, 29, 29, 5);
			// The local is reassigned to the Level that LevelTextsAdder returns, so every later
			// Add call and Save work on that object, not necessarily on the one constructed above.
			level = LevelTextsAdder(level);
			// The columns are at x = 5, 12, 32 and 39 and the rows at y = 20, 30 and 40. The
			// columns pair around x = 22, the towers' line: 22 − 17 = 5 and 22 + 17 = 39, 22 − 10
			// = 12 and 22 + 10 = 32. All twelve share the value 5 and Guard.
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(12f, 20f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(12f, 30f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(12f, 40f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(32f, 20f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(32f, 30f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(32f, 40f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(5f, 20f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(5f, 30f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(5f, 40f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(39f, 20f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(39f, 30f), 5, EnemyAiType1.Guard);
			AddEnemy(level,EnemyType.GoblinBomber, new Vector2(39f, 40f), 5, EnemyAiType1.Guard);
			// The three towers sit on x = 22 at y = 16, 28 and 40, twelve apart, in the gap
			// between the inner bomber columns at 12 and 32.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22f, 16f), UnitDirection.None, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22f, 28f), UnitDirection.None, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22f, 40f), UnitDirection.None, 3, null, WayPointDirection.None);
			// The main building at y = 56 lies past every bomber and tower, whose largest y is 40.
			// It gets 5, while the towers get 3.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 56f), UnitDirection.None, 5, null, WayPointDirection.None);
			// The cactus pieces mix types 01 and 02, each takes 1, and their coordinates follow no
			// grid.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(4f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(10f, 54f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(32f, 53f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(38f, 48f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(5f, 6f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(36f, 8f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(12f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(43f, 45f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(18f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(27f, 50f), UnitDirection.None, 1, null, WayPointDirection.None);
			// Save is the last call, after every placement, so it receives the level with all of
			// them added.
			Save(level);
		}
		/// <summary>
		/// Three fences, a main building guarded by a sword goblin, two pairs of spawning bases, a
		/// middle group of goblins, a V of mines near y = 0 and a cup of campfires around the main
		/// building.
		/// </summary>
		private void Level086()
		{
			Level level = new Level(86, 60f, LevelType.Classic, 29, 29, 30, 5);
			level = LevelTextsAdder(level);
			// The three fence calls use evenly spaced values 15 apart with the same second
			// argument 3.
			AddFence(level, 15f, 3);
            AddFence(level, 30f, 3);
            AddFence(level, 45f, 3);

			// The sword goblin at (22, 56) stands two units in front of the main building at (22,
			// 58), on the same x.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 58f), UnitDirection.None, 3, null, WayPointDirection.None);
			AddEnemy(level, EnemyType.GoblinSword, new Vector2(22f, 56f), 5, EnemyAiType1.Agressive);
			// The four bases pass an enemy made by CreateEnemy in the argument that plain
			// buildings fill with null. Bat bases sit at y = 36 and spear bases at y = 21, each
			// pair at x = 3 and 41, mirrored about x = 22.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(3f, 36f), UnitDirection.None, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive), WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinBatBase, new Vector2(41f, 36f), UnitDirection.None, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive), WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinSpearBase, new Vector2(3f, 21f), UnitDirection.None, 3, CreateEnemy(EnemyType.GoblinSpear, 3, EnemyAiType1.Agressive), WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinSpearBase, new Vector2(41f, 21f), UnitDirection.None, 3, CreateEnemy(EnemyType.GoblinSpear, 3, EnemyAiType1.Agressive), WayPointDirection.None);
			// Two small groups sit on x = 22: the sword at (22, 36) with knives at (18, 40) and
			// (26, 40), and the knife at (22, 21) with spears at (18, 25) and (26, 25). The two
			// spears use Guard, while every other enemy in this level uses Agressive.
			AddEnemy(level, EnemyType.GoblinSword, new Vector2(22f, 36f), 4, EnemyAiType1.Agressive);
			AddEnemy(level, EnemyType.GoblinKnife, new Vector2(18f, 40f), 4, EnemyAiType1.Agressive);
			AddEnemy(level, EnemyType.GoblinKnife, new Vector2(26f, 40f), 4, EnemyAiType1.Agressive);
			AddEnemy(level, EnemyType.GoblinKnife, new Vector2(22f, 21f), 4, EnemyAiType1.Agressive);
			AddEnemy(level, EnemyType.GoblinSpear, new Vector2(18f, 25f), 4, EnemyAiType1.Guard);
			AddEnemy(level, EnemyType.GoblinSpear, new Vector2(26f, 25f), 4, EnemyAiType1.Guard);
			// Eleven mines form a V. x steps by 4 from 2 to 42 while y drops by 2 to its low point
			// at (22, 1) and climbs back, alternating Mine01 and Mine02. The third mine, for
			// example, is at (2 + 2·4, 11 − 2·2) = (10, 7).
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(2f, 11f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(6f, 9f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(10f, 7f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(14f, 5f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(18f, 3f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(22f, 1f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(26f, 3f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(30f, 5f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(34f, 7f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(38f, 9f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(42f, 11f), UnitDirection.None, 1);
			// Fourteen campfires trace a cup around the main building at (22, 58): a diagonal from
			// (2, 47) to (14, 53), up x = 14 to y = 63, across y = 63 to x = 30, down to (30, 53)
			// and out along a diagonal to (42, 47). Every point has a partner mirrored about x =
			// 22, e.g. 14 and 30, 19 and 25.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(2f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(6f, 49f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(10f, 51f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(14f, 53f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(14f, 58f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(14f, 63f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(19f, 63f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(25f, 63f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 63f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 58f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 53f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(34f, 51f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(38f, 49f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(42f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
			Save(level);
		}
		/// <summary>
		/// A walled approach: a left wall and a front wall with a gate, stakes outside the left
		/// wall, three brutes behind the gate, a V of towers behind them and flamethrowers along
		/// the inside of the left wall.
		/// </summary>
		private void Level087()
        {
			Level level = new Level(87, 50f, LevelType.Classic, 29, 30, 30, 5);
			level = LevelTextsAdder(level);

			AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(30f, 60f), UnitDirection.None, 3, null, WayPointDirection.None);
			// Eight fence-side pieces run along x = 7 from y = 50 down to 15 in steps of 5, ending
			// just above the front wall's first piece at (9, 13).
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 50f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 45f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 40f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 35f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 30f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 25f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 20f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(7f, 15f), UnitDirection.Down, 1, null, WayPointDirection.None);
			// The front wall at y = 13 has pieces at x = 9, 14, 19, 40 and 44, with the gate at x
			// = 29 in the gap between 19 and 40. The gate is the only wall piece given 5 instead
			// of 1.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(9f, 13f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14f, 13f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19f, 13f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(40f, 13f), UnitDirection.Down, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceGate, new Vector2(29f, 13f), UnitDirection.Down, 5, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 13f), UnitDirection.Down, 1, null, WayPointDirection.None);
			// Four stakes stand at x = 2, outside the wall at x = 7, from y = 45 down to 15 in
			// steps of 10.
			AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2f, 45f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2f, 35f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2f, 25f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinStake, new Vector2(2f, 15f), UnitDirection.None, 1);
			// The brutes at (23, 21), (29, 18) and (35, 21) form a wedge centred on the gate's x =
			// 29, six units to each side.
			AddEnemy(level, EnemyType.GoblinBrute, new Vector2(23f, 21f), 3, EnemyAiType1.Agressive);
			AddEnemy(level, EnemyType.GoblinBrute, new Vector2(29f, 18f), 3, EnemyAiType1.Agressive);
			AddEnemy(level, EnemyType.GoblinBrute, new Vector2(35f, 21f), 3, EnemyAiType1.Agressive);

			// The towers mirror about x = 29: archers at 14 and 44 on y = 20, fireball towers at
			// 19 and 39 on y = 25, and archers at 24 and 34 on y = 30. The pairs are 15, 10 and 5
			// units off centre, and the flamethrower at (29, 36) closes the V.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(44f, 20f), UnitDirection.Down, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(14f, 20f), UnitDirection.Down, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(39f, 25f), UnitDirection.Down, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(19f, 25f), UnitDirection.Down, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(24f, 30f), UnitDirection.Down, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(34f, 30f), UnitDirection.Down, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(29f, 36f), UnitDirection.Down, 3, null, WayPointDirection.None);
			// These three flamethrowers sit at x = 10, just inside the left wall at x = 7, at y =
			// 50, 39 and 28, eleven apart. They use Left, while the other pieces in this level
			// that are given a direction use Down.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(10f, 50f), UnitDirection.Left, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(10f, 39f), UnitDirection.Left, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(10f, 28f), UnitDirection.Left, 3, null, WayPointDirection.None);
			// Save runs once the walls, traps, brutes and towers have all been added.
			Save(level);
		}
		/// <summary>
		/// Rows and columns of fence pieces divide the field. Mines, two towers, a flamethrower and
		/// an air thrower sit among them, with two GoblinBase buildings and one brute near the far
		/// side.
		/// </summary>
		private void Level088()
		{
			Level level = new Level(88, 40f, LevelType.Classic, 30, 30, 30, 5);
			level = LevelTextsAdder(level);

			// A row at y = 36 has fences at x = 18, 24 and 30, continued by fence-side pieces at x
			// = 32 for y = 38 and 43.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30f, 36f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32f, 38f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32f, 43f), UnitDirection.None, 1, null, WayPointDirection.None);
			// A row at y = 26 has fences at x = 38, 32 and 26, six apart, joined by a column of
			// fence sides at x = 24 from y = 24 down to 9 in steps of 5.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(24f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(24f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(24f, 14f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(24f,9f), UnitDirection.None, 1, null, WayPointDirection.None);
			// This column at x = 9 repeats the y values of the x = 24 column, 15 units to its
			// left.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9f, 14f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9f, 9f), UnitDirection.None, 1, null, WayPointDirection.None);
			// The row at y = 48 has fences at x = 0, 4 and 8 and at x = 20, 24 and 28, four apart,
			// with gaps between 8 and 20 and between 28 and the gate at 38. The gate gets 4, while
			// the plain pieces get 1.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0f,48f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4f, 48f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8f, 48f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20f, 48f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24f, 48f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(28f, 48f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceGate, new Vector2(38f, 48f), UnitDirection.None, 4, null, WayPointDirection.None);
			// Two mines sit at x = 43, at y = 34 and 26, and one at (16, 10).
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(43f, 34f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(16f, 10f), UnitDirection.None, 1);
			AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(43f, 26f), UnitDirection.None, 1);
			// This column at x = 16 runs from y = 32 to 20 in steps of 4, closer spaced than the
			// step-5 columns at x = 9 and 24.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16f, 32f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16f, 28f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16f, 24f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(16f, 20f), UnitDirection.None, 1, null, WayPointDirection.None);
			// A row at y = 8 has fences at x = 44, 38, 32 and 26, six apart, and at x = 1 and 7 on
			// the left, with an open gap between 7 and 26.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44f, 8f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38f, 8f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32f, 8f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26f, 8f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1f, 8f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7f, 8f), UnitDirection.None, 1, null, WayPointDirection.None);
			// The fireball tower at (20, 42) and the archer tower at (6, 42) stand six units in
			// front of the y = 48 row, both set to Down.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(20f, 42f), UnitDirection.Down, 3, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(6f, 42f), UnitDirection.Down, 3, null, WayPointDirection.None);
			// The two GoblinBase buildings both take 4. The one at (39, 56) is set to Down and the
			// one at (6, 60) to None.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(39f, 56f), UnitDirection.Down, 4, null, WayPointDirection.None);
			// The flamethrower at (31, 22) is set to Left and the air thrower at (3, 22) to Right.
			// They share y = 22, so each is turned toward the other across the columns at x = 9,
			// 16 and 24.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(31f, 22f), UnitDirection.Left, 2, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(3f, 22f), UnitDirection.Right, 2, null, WayPointDirection.None);
			// A single tree piece at (42, 20) sits between the mines at x = 43 and the y = 26
			// fence row.
			AddEnemyBuilding(level, EnemyBuildingType.GoblinTree01, new Vector2(42f, 20f), UnitDirection.None, 1, null, WayPointDirection.None);
			AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(6f, 60f), UnitDirection.None, 4, null, WayPointDirection.None);
			// The brute at (27, 54) is the only enemy in this level; every other placement is a
			// building or a trap.
			AddEnemy(level, EnemyType.GoblinBrute, new Vector2(27f, 54f), 3, EnemyAiType1.Agressive);
			// Save is called last, once every fence, trap, tower, base and the brute are on the
			// level.
			Save(level);
		}
	}
