/*
 * Builds and stores the layouts for levels 43 through 46, one parameterless method per level. Each
 * method constructs a Level whose first constructor argument matches the number in its name. It
 * hands that level to LevelTextsAdder and keeps the returned object. It then places enemy
 * buildings, traps, single enemies and scenery through the Add helpers, always passing that same
 * level so the placements accumulate on it. Save is called last in every method, so it receives
 * the level with all placements already added; none of the four methods calls another.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
	void Level043()
	{
		// The first argument, 43, equals the level number; the other values are passed straight to
		// the Level constructor, and all four levels here use LevelType.Classic.
		Level level = new Level (43, 35, LevelType.Classic, 15, 15, 15, 5);
		
		// The result is assigned back to level, so every later call works on whatever object
		// LevelTextsAdder returns rather than the one just constructed.
		level = LevelTextsAdder (level);
		
		// The trailing integer follows a pattern across these levels: fences and scenery pass 1,
		// while bases, towers and the main building pass 3 (Level045 uses 2 for several).
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMainBuilding, new Vector2 (3, 58), UnitDirection.None, 3);
		
		// Fence rows step x by 6: this row at y=48 runs 0, 6, 12 … 36, seven pieces, and the rows
		// at y=55, 34, 27 and 13 use the same spacing.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (0, 48), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (6, 48), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (12, 48), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (18, 48), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (24, 48), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (30, 48), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (36, 48), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (12, 55), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (18, 55), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (24, 55), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (30, 55), UnitDirection.None, 1);
		
		// Side pieces stack in steps of 5 on y, here 57 and 62 at x=32, the same step used by the
		// columns at x=38 (36, 41, 46) and x=6 (15, 20, 25).
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (32, 57), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (32, 62), UnitDirection.None, 1);
		
		// Spawning bases take the result of CreateEnemy as an extra final argument; its value of 3
		// matches the building's own trailing value.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (41, 60), UnitDirection.None, 3, CreateEnemy (EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (38, 46), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (38, 41), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (38, 36), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (12, 34), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (18, 34), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (24, 34), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (30, 34), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (36, 34), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherBase, new Vector2 (3, 36), UnitDirection.None, 3, CreateEnemy (EnemyType.GoblinArcher, 3, EnemyAiType1.Agressive));
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (8, 27), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14, 27), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (20, 27), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (26, 27), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (32, 27), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (38, 27), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (6, 25), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (6, 20), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (6, 15), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (8, 13), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14, 13), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (20, 13), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (26, 13), UnitDirection.None, 1);
		// The row at y=13 jumps from x=26 to x=44: continuing in steps of 6 would have put fences
		// at 32 and 38, and that gap holds the knife base at x=35, flanked by side pieces at x=28
		// and x=42.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (44, 13), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinKnifeBase, new Vector2 (35, 16), UnitDirection.None, 3, CreateEnemy (EnemyType.GoblinKnife, 3, EnemyAiType1.Agressive));
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 15), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (42, 15), UnitDirection.None, 1);
		
		// One tower per band between fence rows: y=18 lies between rows 13 and 27, y=40 between 34
		// and 48, and y=60 above the row at 55.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (22, 18), UnitDirection.None, 3);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (16, 40), UnitDirection.None, 3);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (26, 60), UnitDirection.None, 3);
		
		// Scenery goes through AddEnemyBuilding as well, with trailing value 1.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinCactus01, new Vector2 (30, 37), UnitDirection.None, 1);
		
		Save (level);
	}
	
	void Level044()
	{
		// Most placements mirror about x=23: fences at 8/38, side columns at 6/40, towers at 11/35
		// and stakes at 19/27 each sum to 46, and the sword and bat bases sit on x=23.
		Level level = new Level (44, 55, LevelType.Classic, 15, 15, 16, 5);
		
		level = LevelTextsAdder (level);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinCactus01, new Vector2 (14, 10), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinCactus02, new Vector2 (32, 7), UnitDirection.None, 1);
		
		// Rows at y=20 and y=35 stop at x=14 and resume at x=32, leaving 20 and 26 empty in the
		// 6-step sequence; with the side columns at x=6 and x=40 (y 23, 28, 33) they enclose the
		// sword base at (23, 26) with an opening in each row.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (8, 20), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14, 20), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (32, 20), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (38, 20), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (40, 23), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (40, 28), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (40, 33), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (6, 23), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (6, 28), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (6, 33), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (8, 35), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14, 35), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (32, 35), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (38, 35), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinSwordBase, new Vector2 (23, 26), UnitDirection.None, 3, CreateEnemy (EnemyType.GoblinSword, 3, EnemyAiType1.Agressive));
		// AddFence takes two integers instead of a Vector2 and direction, and it is called only
		// here in these four levels.
		AddFence (level, 42, 3);
		
		// All four flame throwers in this level share y=46 and pass Down; the outer pair at x=1
		// and x=43 is added further below, after the scenery.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (13, 46), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (32, 46), UnitDirection.Down, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (23, 55), UnitDirection.None, 3, CreateEnemy (EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
		// The rocks and trees cluster around the bat base at (23, 55), above the flame-thrower row
		// at y=46.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinRock03, new Vector2 (39, 62), UnitDirection.None, 1);
				
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (34, 60), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinRock02, new Vector2 (4, 62), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree02, new Vector2 (6, 58), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (15, 68), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (43, 46), UnitDirection.Down, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (1, 46), UnitDirection.Down, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (35, 27), UnitDirection.None, 3);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (11, 27), UnitDirection.None, 3);
		
		
		
		// Both stakes lie at y=18, just below the fence row at y=20, at x=19 and x=27 on either
		// side of x=23.
		AddEnemyTrap (level, EnemyTrapType.GoblinStake, new Vector2 (19, 18), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinStake, new Vector2 (27, 18), UnitDirection.None, 1);
		
		Save (level);
	}
	
	void Level045()
	{
		// Most pairs mirror across the field: side pieces at 12/33 and 17/28, fences at 14/31,
		// sliders at 13/32 and towers at 2/43 sum to 45, while holes at 8/38 sum to 46 and the
		// sword pairs (34/10, 39/5, 44/0) sum to 44.
		Level level = new Level (45, 60, LevelType.Classic, 15, 16, 16, 5);
		
		level = LevelTextsAdder (level);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (12, 4), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (33, 4), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (12, 9), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (33, 9), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14, 12), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (31, 12), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17, 14), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 14), UnitDirection.None, 1);
		
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (0, 12), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (44, 12), UnitDirection.None, 1);
		
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17, 19), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 19), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17, 24), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 24), UnitDirection.None, 1);
		
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (8, 14), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinHole, new Vector2 (38, 14), UnitDirection.None, 1);
		
		// The sliders take opposite directions, Left at x=13 and Right at x=32, whereas the holes
		// above pass None.
		AddEnemyTrap (level, EnemyTrapType.GoblinSlider, new Vector2 (13, 28), UnitDirection.Left, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinSlider, new Vector2 (32, 28), UnitDirection.Right, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (14, 34), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFence, new Vector2 (31, 34), UnitDirection.None, 1);
		
		// Side columns at x=17 and x=28 run 14, 19, 24, then 36, 41, 46, 50, 53; the last two
		// steps shrink to 4 and 3, and no side piece lies between y=24 and y=36, where the sliders
		// sit at y=28.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17, 36), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 36), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17, 41), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 41), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17, 46), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 46), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17, 50), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 50), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (17, 53), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFenceSide, new Vector2 (28, 53), UnitDirection.None, 1);
		
		// These towers pass 2 rather than the 3 used for towers in the other three levels, as do
		// the sword enemies and the two flame throwers below.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (2, 44), UnitDirection.None, 2);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (43, 44), UnitDirection.None, 2);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (2, 51), UnitDirection.None, 2);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (43, 51), UnitDirection.None, 2);
		
		// AddEnemy places units directly, taking the value and AI type as separate arguments
		// instead of spawning them from a base; the eight swords form pairs at y=43 and y=38.
		AddEnemy (level, EnemyType.GoblinSword, new Vector2 (34, 43), 2, EnemyAiType1.Agressive);
		AddEnemy (level, EnemyType.GoblinSword, new Vector2 (10, 43), 2, EnemyAiType1.Agressive);
		
		AddEnemy (level, EnemyType.GoblinSword, new Vector2 (34, 38), 2, EnemyAiType1.Agressive);
		AddEnemy (level, EnemyType.GoblinSword, new Vector2 (10, 38), 2, EnemyAiType1.Agressive);
		
		AddEnemy (level, EnemyType.GoblinSword, new Vector2 (39, 38), 2, EnemyAiType1.Agressive);
		AddEnemy (level, EnemyType.GoblinSword, new Vector2 (5, 38), 2, EnemyAiType1.Agressive);
		
		AddEnemy (level, EnemyType.GoblinSword, new Vector2 (44, 38), 2, EnemyAiType1.Agressive);
		AddEnemy (level, EnemyType.GoblinSword, new Vector2 (0, 38), 2, EnemyAiType1.Agressive);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (22, 61), UnitDirection.None, 3, CreateEnemy (EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
		// The right-hand flame thrower passes Left and the left-hand one passes Right, so they
		// point in opposite directions at the same height, y=50.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (33, 50), UnitDirection.Left, 2);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinFlameThrower, new Vector2 (12, 50), UnitDirection.Right, 2);
		
		// Both trees pass UnitDirection.Right, whereas scenery elsewhere in these levels passes
		// None.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree02, new Vector2 (32, 23), UnitDirection.Right, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree02, new Vector2 (12, 23), UnitDirection.Right, 1);
		
		Save (level);
	}
	
	void Level046()
	{
		// Placements mirror about x=22: towers 9/35, bat bases 14/30 and mines 14/30, 2/42 and
		// 10/34 each sum to 44, while the main building, sword base, central mine and both stakes
		// sit on x=22.
		Level level = new Level (46, 30, LevelType.Classic, 16, 16, 16, 5);
		
		level = LevelTextsAdder (level);
		
		// Both towers sit at y=20 with trailing value 3, between the mine rows at y=18 and y=32.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (9, 20), UnitDirection.None, 3);

		AddEnemyBuilding (level, EnemyBuildingType.GoblinArcherTower, new Vector2 (35, 20), UnitDirection.None, 3);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMainBuilding, new Vector2 (22, 60), UnitDirection.None, 3);

		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (12, 58), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (41, 62), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (19, 70), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (39, 53), UnitDirection.None, 1);
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree02, new Vector2 (31, 59), UnitDirection.None, 1);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree02, new Vector2 (2, 58), UnitDirection.None, 1);
		
		// Mines form three rows: y=12 at x=14 and 30, y=18 at x=2, 22 and 42, and y=32 at x=10 and
		// 34; only the first row is added before the bases.
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (14, 12), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (30, 12), UnitDirection.None, 1);
		
		// These spawning bases pass UnitDirection.Down, while the spawning bases in the other
		// three levels pass None.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (14, 45), UnitDirection.Down, 3, CreateEnemy (EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
		AddEnemyBuilding (level, EnemyBuildingType.GoblinBatBase, new Vector2 (30, 45), UnitDirection.Down, 3, CreateEnemy (EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));
		
		AddEnemyBuilding (level, EnemyBuildingType.GoblinSwordBase, new Vector2 (22, 32), UnitDirection.Down, 3, CreateEnemy (EnemyType.GoblinSword, 3, EnemyAiType1.Agressive));
		
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (22, 18), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (2, 18), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (10, 32), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (34, 32), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (42, 18), UnitDirection.None, 1);
		
		// The stakes at y=10 and y=24 bracket the central mine at (22, 18) from below and above on
		// the x=22 column.
		AddEnemyTrap (level, EnemyTrapType.GoblinStake, new Vector2 (22, 10), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinStake, new Vector2 (22, 24), UnitDirection.None, 1);
		
		Save (level);
	}
}
