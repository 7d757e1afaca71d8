/*
 * Builds the data for level 14 by creating a Level, passing it through LevelTextsAdder, adding
 * traps and enemy buildings at fixed grid positions, and handing the result to Save. The method is
 * one part of the partial LevelService class and has no access modifier, so it is private and only
 * code inside LevelService can call it. Traps, fences and the side air throwers are mirrored
 * around x = 22: an object at x pairs with one at 44 - x at the same y. The cacti are not
 * mirrored.
 */
using UnityEngine;


public partial class LevelService : Singleton <LevelService>{
	void Level014() {
		// The literal 014 is an ordinary decimal int in C#, since a leading zero never means
		// octal, so the level number here is 14.
		Level level014 = new Level (014, 30f, LevelType.Classic, 5,5,6,5);
		
		// The return value replaces the local, so every later call adds to whatever instance
		// LevelTextsAdder hands back, which need not be the one just constructed.
		level014 = LevelTextsAdder (level014);
		
				// These are two pairs of sliders, each mirrored around x = 22. The pair (14,12)
				// and (30,12) sits 8 units either side, the pair (10,38) and (34,38) sits 12 units
				// either side, and all four face Down.
				AddEnemyTrap (level014, EnemyTrapType.GoblinSlider, new Vector2 (14f, 12f), UnitDirection.Down, 1);
		AddEnemyTrap (level014, EnemyTrapType.GoblinSlider, new Vector2 (30f, 12f), UnitDirection.Down, 1);
		AddEnemyTrap (level014, EnemyTrapType.GoblinSlider, new Vector2 (10f, 38f), UnitDirection.Down, 1);
		AddEnemyTrap (level014, EnemyTrapType.GoblinSlider, new Vector2 (34f, 38f), UnitDirection.Down, 1);
		
		
				// This is the inner fence-side column at x = 17, running from y = 9 to y = 44; its
				// mirror at x = 27 below uses the same y values. The spacing is 5 units except for
				// the tighter 14, 17, 19 run, so changing one entry without its partner breaks the
				// symmetry.
				AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 9f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 14f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 17f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 19f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 24f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 34f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 39f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (17f, 44f), UnitDirection.None, 1);
		
		// The outer columns at x = 7 and x = 37 begin at y = 14 instead of 9, so they hold eight
		// pieces against the nine of each inner column.
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (7f, 14f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (7f, 17f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (7f, 19f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (7f, 24f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (7f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (7f, 34f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (7f, 39f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (7f, 44f), UnitDirection.None, 1);
		
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 9f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 14f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 17f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 19f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 24f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 34f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 39f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (27f, 44f), UnitDirection.None, 1);
		
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (37f, 14f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (37f, 17f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (37f, 19f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (37f, 24f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (37f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (37f, 34f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (37f, 39f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFenceSide, new Vector2 (37f, 44f), UnitDirection.None, 1);
		
		
		
		
		// The fence row at y = 48 is built from mirrored pairs: 0 with 44, 6 with 38, and 20 with
		// 24 either side of the centre line.
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFence, new Vector2 (0f, 48f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFence, new Vector2 (6f, 48f), UnitDirection.None, 1);		
		
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFence, new Vector2 (20f, 48f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFence, new Vector2 (24f, 48f), UnitDirection.None, 1);

		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFence, new Vector2 (44f, 48f), UnitDirection.None, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFence, new Vector2 (38f, 48f), UnitDirection.None, 1);
		

		// The side throwers at y = 17 face inward: the left one at x = 2 points Right and the
		// right one at x = 42 points Left.
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinAirThrower, new Vector2 (2f, 17f), UnitDirection.Right, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinAirThrower, new Vector2 (42f, 17f), UnitDirection.Left, 1);

		// Both flame throwers stand on the centre line x = 22, six units apart in y and facing
		// opposite ways. The air throwers below repeat that arrangement five units apart, again
		// with the higher one facing Left.
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFlameThrower, new Vector2 (22f, 31f), UnitDirection.Left, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinFlameThrower, new Vector2 (22f, 25f), UnitDirection.Right, 1);

		AddEnemyBuilding (level014, EnemyBuildingType.GoblinAirThrower, new Vector2 (22f, 45f), UnitDirection.Left, 1);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinAirThrower, new Vector2 (22f, 40f), UnitDirection.Right, 1);		


		// The main building is on the centre line at y = 59, beyond every trap, fence and thrower,
		// the highest of which reach y = 48.
		AddEnemyBuilding(level014, EnemyBuildingType.GoblinMainBuilding, new Vector2(22f, 59f), UnitDirection.Right,1);

		// These two calls omit the final argument that every other call in this method passes as
		// 1, so they rely on a default parameter value or an overload of AddEnemyBuilding.
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinCactus01, new Vector2 (5f, 55f), UnitDirection.Right);
		AddEnemyBuilding (level014, EnemyBuildingType.GoblinCactus02, new Vector2 (40f, 53f), UnitDirection.Right);	
		

		// Save receives the level only after every trap and building has been added, so new
		// objects belong above this call.
		Save (level014);

	}}
