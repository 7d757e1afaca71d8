/*
 * Builds the data for level 15. A Level is created, run through LevelTextsAdder, filled with fence
 * walls, one archer tower, a base, two traps and an air thrower, and then passed to Save.
 * Positions are plain Vector2 grid coordinates, and unlike level 14 the layout is not mirrored.
 * GoblinFence pieces form horizontal rows mostly 6 units apart, while GoblinFenceSide pieces form
 * vertical runs mostly 5 units apart. Every object is added between the LevelTextsAdder call and
 * Save.
 */
using UnityEngine;


public partial class LevelService : Singleton <LevelService>{
	
	
	void Level015() {
		// Compared with level 14, this call differs in the level number (15), the float (50f
		// instead of 30f) and the second trailing int (6 instead of 5).
		Level level015 = new Level (015, 50f, LevelType.Classic, 5, 6,6,5);

		// As in the other levels, later additions go to the instance LevelTextsAdder returns.
		level015 = LevelTextsAdder (level015);

		
		
		
		// This is the right end of the y = 20 fence row. The lines below continue it leftward at x
		// = 32, 26 and 20, each 6 units apart, with a separate piece at x = 1.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(38f ,20f) ,UnitDirection.None,1);
		
		
		// Vertical pieces stand at x = 30 and x = 40 near the bottom. The x = 40 column continues
		// at y = 15, five units below the y = 20 row.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(30f ,10f) ,UnitDirection.None,1);		
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(40f ,10f) ,UnitDirection.None,1);
		
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(40f ,15f) ,UnitDirection.None,1);
		
		
		
		
		
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(32f ,20f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(26f ,20f) ,UnitDirection.None,1);
		// A second row at y = 12, with pieces at x = 26, 20, 14 and 8, is listed interleaved with
		// the y = 20 row.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(26f ,12f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(20f ,20f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(20f ,12f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(14f ,12f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(1f ,20f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(8f ,12f) ,UnitDirection.None,1);
		
		// The left wall at x = 5 climbs from y = 15 to 30 in steps of 5. It is interleaved with
		// two pieces at x = 17, at y = 21 and y = 25.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(5f ,15f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(5f ,20f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(17f ,21f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(5f ,25f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(17f ,25f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(5f ,30f) ,UnitDirection.None,1);
		

		// The next band has a row at y = 33 (x = 8, 14, 26, 32, 36) and a row at y = 27 (x = 20,
		// 26, 32, 38, 42). The last spacing in each row is 4 instead of 6.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(8f ,33f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(14f ,33f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(20f ,27f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(26f ,33f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(26f ,27f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(32f ,27f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(32f ,33f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(38f ,27f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(36f ,33f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(42f ,27f) ,UnitDirection.None,1);
		
		// The right wall runs along x = 44 from y = 30 to 55 in steps of 5, with a parallel inner
		// column at x = 38 at y = 35, 40 and 50.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(44f ,30f) ,UnitDirection.None,1);
		
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(38f ,35f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(44f ,35f) ,UnitDirection.None,1);
		
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(38f ,40f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(44f ,40f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(44f ,45f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(44f ,50f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(38f ,50f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(44f ,55f) ,UnitDirection.None,1);
		

		// The top band has two fence rows: y = 59 (x = 35, 29, 23, 17) and y = 53 (x = 35, 29,
		// 23).
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(35f ,59f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(35f ,53f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(29f ,59f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(29f ,53f) ,UnitDirection.None,1);		
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(23f ,59f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(17f ,59f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(23f ,53f) ,UnitDirection.None,1);

		// Short vertical walls stand at x = 17 (y = 36, 39, 44) and x = 24 (y = 36, 39).
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(17f ,36f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(24f ,36f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(17f ,39f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(24f ,39f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFenceSide, new Vector2(17f ,44f) ,UnitDirection.None,1);
		
		
		

		// Fences at y = 48 sit at x = 20, 27 and 34, and those at y = 42 sit at x = 28 and 34.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(20f ,48f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(27f ,48f) ,UnitDirection.None,1);
		
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(28f ,42f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(34f ,48f) ,UnitDirection.None,1);
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinFence, new Vector2(34f ,42f) ,UnitDirection.None,1);

		AddEnemyBuilding(level015, EnemyBuildingType.GoblinArcherTower, new Vector2(10f ,40f) ,UnitDirection.None,1);

		// The offsets are written as additions, so the base lands at (23 + 0, 59 + 4) = (23, 63).
		// That is four units above the y = 59 fence piece at x = 23.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinBase, new Vector2(23f+0f,59f+4f),UnitDirection.None,1);
				

		
		// Both traps face Left. The stake at (20, 36) sits between the x = 17 and x = 24 wall
		// pieces that start at the same y.
		AddEnemyTrap(level015, EnemyTrapType.GoblinSlider, new Vector2(31f ,43f),UnitDirection.Left,1);
		AddEnemyTrap(level015, EnemyTrapType.GoblinStake, new Vector2(20f ,36f),UnitDirection.Left,1);



		// This is the only object facing Down, placed at y = 64, one unit beyond the base.
		AddEnemyBuilding(level015, EnemyBuildingType.GoblinAirThrower, new Vector2(40f ,64f) ,UnitDirection.Down,1);
				
		
		// Save is called last, after every object has been added to level015.
		Save (level015);
	}}
