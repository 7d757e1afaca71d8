/*
 * Builds the data for level 16 by creating a Level, running it through LevelTextsAdder, adding
 * fences, mines, throwers, towers, trees, a cactus and a base, and passing it to Save. The layout
 * is mirrored around x = 22, so a piece at x pairs with one at 44 - x at the same y; the trees and
 * cactus are the exception. Its core is a corridor of GoblinFenceSide walls at x = 19 and 25, with
 * five mines on the centre line between them, capped by fence pairs at y = 12 and y = 31.
 */
using UnityEngine;


public partial class LevelService : Singleton <LevelService>{
		
	
	void Level016() {
	// The literal 016 is the decimal int 16, since a leading zero does not make a C# literal
	// octal.
	Level level016 = new Level (016, 60f, LevelType.Classic, 6, 6, 6, 5);
	
		level016 = LevelTextsAdder (level016);
		
				// These two mirrored pairs sit low on the map, at x = 13 and 31, with y = 5 and 10
				// five units apart.
				AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (13f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (31f, 5f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (13f, 10f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (31f, 10f), UnitDirection.None, 1);
		
		// The mines are listed out of order, but sorted by y they run 14, 18, 22, 26, 30 along x =
		// 22, four apart. Their types in that order are 02, 01, 03, 01, 02, a pattern symmetric
		// around the middle mine at y = 22.
		AddEnemyTrap (level016, EnemyTrapType.GoblinMine01, new Vector2 (22f, 26f), UnitDirection.None, 1);
		AddEnemyTrap (level016, EnemyTrapType.GoblinMine02, new Vector2 (22f, 14f), UnitDirection.None, 1);
		AddEnemyTrap (level016, EnemyTrapType.GoblinMine02, new Vector2 (22f, 30f), UnitDirection.None, 1);
		AddEnemyTrap (level016, EnemyTrapType.GoblinMine01, new Vector2 (22f, 18f), UnitDirection.None, 1);
		AddEnemyTrap (level016, EnemyTrapType.GoblinMine03, new Vector2 (22f, 22f), UnitDirection.None, 1);
		
		
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (16f, 12f), UnitDirection.None, 1);		
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (28f, 12f), UnitDirection.None, 1);
		
		// The corridor walls at x = 19 and 25 stand three units either side of the mine line, from
		// y = 14 to 29 in steps of 5.
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (19f, 14f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (25f, 14f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (19f, 19f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (25f, 19f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (19f, 24f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (25f, 24f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (19f, 29f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFenceSide, new Vector2 (25f, 29f), UnitDirection.None, 1);
		
		
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (16f, 31f), UnitDirection.None, 1);	
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (28f, 31f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (10f, 31f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (34f, 31f), UnitDirection.None, 1);
		
		// A y = 20 row starts at each side edge: x = 1 and 7 on the left mirror x = 43 and 37 on
		// the right.
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (1f, 20f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (43f, 20f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (7f, 20f), UnitDirection.None, 1);
		
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFence, new Vector2 (37f, 20f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinArcherTower, new Vector2 (36f, 45f), UnitDirection.None, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinArcherTower, new Vector2 (8f, 45f), UnitDirection.None, 1);
		
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinCampFire, new Vector2 (22f, 41f), UnitDirection.None, 1);
		// The flame throwers at y = 26 face inward toward the corridor: the left one points Right
		// and the right one points Left.
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFlameThrower, new Vector2 (3f, 26f), UnitDirection.Right, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinFlameThrower, new Vector2 (41f, 26f), UnitDirection.Left, 1);
		
		// These three positions are not mirrored, and all three pass Left as their direction.
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinTree01, new Vector2 (4f, 58f), UnitDirection.Left, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinCactus01, new Vector2 (35f, 54f), UnitDirection.Left, 1);
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinTree02, new Vector2 (41f, 62f), UnitDirection.Left, 1);

		// The base is on the centre line at y = 60, above the campfire at y = 41 and the archer
		// towers at y = 45. Save follows as the last step, so new objects belong above it.
		AddEnemyBuilding (level016, EnemyBuildingType.GoblinBase, new Vector2 (22f, 60f), UnitDirection.None, 1);
		Save (level016);

	}}
