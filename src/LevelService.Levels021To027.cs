/*
 * Builds and stores seven level layouts, numbered 21 to 27, as part of LevelService. Each method
 * follows the same order: set a LevelHeight constant, construct a Level with that number and
 * height, pass it through LevelTextsAdder and keep the returned object, place enemies, enemy
 * buildings, traps and fence rows on it, then hand it to Save as the last call. Every position is
 * a Vector2 whose x stays between 0 and 44. Most y values are written as an offset from
 * LevelHeight, so changing that constant shifts most of a level's placements together. The methods
 * do not call each other.
 */
using UnityEngine;


public partial class LevelService : Singleton<LevelService>
{
	/// <summary>
	/// Level 21 uses LevelHeight 35. Every building here is written as LevelHeight - 15 + N, which
	/// is a base row at y 20 plus N. The campfires therefore sit at y 36 and y 48, the archer
	/// towers at y 22 and the base at y 60.
	/// </summary>
	void Level021() {const float LevelHeight = 35;
			// LevelTextsAdder returns a Level, and the result replaces the local variable, so
			// every later Add call and Save act on the returned object. The GoblinBrute's y of 54
			// is an absolute number, unlike the rest of this method, so it stays at 54 if
			// LevelHeight changes. With height 35 it lies between the campfire row at 48 and the
			// base at 60.
			Level Level = new Level(21, LevelHeight, LevelType.Classic, 7, 7, 8, 5);Level = LevelTextsAdder(Level);AddEnemy(Level, EnemyType.GoblinBrute, new Vector2( 22, 54), 1, EnemyAiType1.Agressive);
// The four campfires form a square: x 14 and 30, mirrored around the centre column 22, crossed
// with y 36 and y 48.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinCampFire, new Vector2( 14, LevelHeight - 15 +16 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinCampFire, new Vector2( 30, LevelHeight - 15 +16 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinCampFire, new Vector2( 14, LevelHeight - 15 +28 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinCampFire, new Vector2( 30, LevelHeight - 15 +28 ), UnitDirection.None, 1,null);
// The two archer towers stand near opposite edges at x 6 and x 39, both at y 22, below the
// campfires.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2( 6, LevelHeight - 15 +2 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2( 39, LevelHeight - 15 +2 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinBase, new Vector2( 22, LevelHeight - 15 + 40), UnitDirection.None, 1,null);
// Trees on the left edge (x 1 to 7) resolve to y 34, 40, 44 and 49; for example the first is 35 -
// 15 + 14 = 34.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 4, LevelHeight - 15 +14 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree02, new Vector2( 7, LevelHeight - 15 +20 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 1, LevelHeight - 15 +24 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 6, LevelHeight - 15 +29 ), UnitDirection.None, 1,null);
// Trees on the right edge (x 37 to 44) run from y 36 to y 51 (offsets +16 to +31), close to the
// left group but not an exact mirror of it.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 43, LevelHeight - 15 +16 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree02, new Vector2( 38, LevelHeight - 15 +20 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 42, LevelHeight - 15 +24 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 37, LevelHeight - 15 +28 ), UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 44, LevelHeight - 15 +31 ), UnitDirection.None, 1,null);Save(Level);	}
	/// <summary>
	/// Level 22 uses LevelHeight 45. The two flamethrowers face Down from x 6 and x 38 at y 30,
	/// which is the same row as the fences at x 0 and x 44 placed further below.
	/// </summary>
	void Level022() {const float LevelHeight = 45;
			Level Level = new Level(22, LevelHeight, LevelType.Classic, 8, 8, 8, 5);Level = LevelTextsAdder(Level);AddEnemyBuilding(Level, EnemyBuildingType.GoblinFlameThrower, new Vector2( 6 , LevelHeight - 15 ), UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFlameThrower, new Vector2( 38, LevelHeight - 15 ), UnitDirection.Down, 1, null);

// The four foot enemies gather on and around the centre column. The knife goblin is passed 2 where
// the others pass 1 and stands at (22, 29), the spear goblin is behind it at (22, 34), and the
// sword goblins are at x 14 and 30 on y 27.
AddEnemy(Level, EnemyType.GoblinKnife, new Vector2(22, LevelHeight - 16), 2, EnemyAiType1.Agressive);
AddEnemy(Level, EnemyType.GoblinSpear, new Vector2(22, LevelHeight - 11), 1, EnemyAiType1.Agressive);
AddEnemy(Level, EnemyType.GoblinSword, new Vector2(14, LevelHeight - 18), 1, EnemyAiType1.Agressive);
AddEnemy(Level, EnemyType.GoblinSword, new Vector2(30, LevelHeight - 18), 1, EnemyAiType1.Agressive);

              
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(0, LevelHeight - 15) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(44, LevelHeight - 15) ,UnitDirection.Down, 1, null);
// The cacti resolve to y 8 and y 13, low on the map and below the flamethrowers' row.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinCactus01, new Vector2(31, LevelHeight - 37) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinCactus01, new Vector2(14, LevelHeight - 32) ,UnitDirection.Down, 1, null);


// AddFence here receives 45, which equals this level's LevelHeight, and 1. Level025 passes its own
// height 50 with 2.
AddFence(Level,45,1);

// The main building resolves to (30, 60), the highest placement in this level apart from the tree
// at y 70. The archer towers sit at y 40, at x 10 and 34.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinMainBuilding, new Vector2(30, LevelHeight +15) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2(10, LevelHeight -5) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2(34, LevelHeight -5) ,UnitDirection.Down, 1, null);

// The campfire and the trees gather in the upper-left corner, spanning x 2 to 13 and y 52 to 70.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinCampFire, new Vector2(10, LevelHeight +7) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2(6, LevelHeight + 8) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2(2, LevelHeight + 14) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree02, new Vector2(8, LevelHeight +25) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2(13, LevelHeight +17) ,UnitDirection.None, 1, null);


Save(Level);
	}
	/// <summary>
	/// Level 23 uses LevelHeight 45. The first fence line lies at y 32, with a gate at x 22 between
	/// fences at x 12 and 32. Fence sides at x 10 and 34, on y 34 and 37, connect it to the outer
	/// fences at y 39.
	/// </summary>
	void Level023() {const float LevelHeight = 45;
			Level Level = new Level(23, LevelHeight, LevelType.Classic, 8, 8, 9, 5);Level = LevelTextsAdder(Level);

AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(12, LevelHeight - 13) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceGate, new Vector2(22, LevelHeight - 13) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(32, LevelHeight - 13) ,UnitDirection.None, 1, null);

AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, LevelHeight - 11) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, LevelHeight - 8) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, LevelHeight - 11) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, LevelHeight - 8) ,UnitDirection.None, 1, null);

AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(6, LevelHeight - 6) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(38, LevelHeight - 6) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(0, LevelHeight - 6) ,UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(44, LevelHeight - 6) ,UnitDirection.None, 1,null);

// This is the only building call in the file whose last argument is not null. The sword base
// receives an enemy built by CreateEnemy, which takes the same type, number and AI arguments as
// AddEnemy. It stands at (22, 50), in line with the gate below.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinSwordBase, new Vector2(22, LevelHeight + 5) ,UnitDirection.None, 1,CreateEnemy(EnemyType.GoblinSword, 1, EnemyAiType1.Agressive));

// The two rockets face Down from y 60 at x 14 and 30, level with the bases placed next at x 8 and
// 36.
AddEnemyTrap(Level, EnemyTrapType.GoblinRocket, new Vector2(14, LevelHeight + 15) ,UnitDirection.Down, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinRocket, new Vector2(30, LevelHeight + 15) ,UnitDirection.Down, 1);

AddEnemyBuilding(Level, EnemyBuildingType.GoblinBase, new Vector2(8, LevelHeight + 15) ,UnitDirection.None, 1,null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinBase, new Vector2(36, LevelHeight + 15) ,UnitDirection.None, 1,null);
// The archer towers are not at the same height: the left one is at (3, 32) and the right one at
// (42, 35).
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2( 3, LevelHeight - 13) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2( 42, LevelHeight - 10) ,UnitDirection.None, 1, null);

// The single flamethrower at (3, 24) faces Right, across the four GoblinMine02 traps at y 25 and y
// 28, which face Left back toward it.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFlameThrower, new Vector2( 3 , LevelHeight - 21 ), UnitDirection.Right, 1, null);

AddEnemyTrap(Level, EnemyTrapType.GoblinMine02, new Vector2( 44, LevelHeight - 20), UnitDirection.Left, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine02, new Vector2( 40, LevelHeight - 20), UnitDirection.Left, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine02, new Vector2( 36, LevelHeight - 20), UnitDirection.Left, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine02, new Vector2( 36, LevelHeight - 17), UnitDirection.Left, 1);

// These trees resolve to y 10, 7, 19 and 14, and the last one to y 50. The cactus lands at (44,
// 48).
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree02, new Vector2( 0, LevelHeight - 35), UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree02, new Vector2( 44, LevelHeight - 38), UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 27, LevelHeight - 26), UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 15, LevelHeight - 31), UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 1, LevelHeight + 5), UnitDirection.None, 1, null);

AddEnemyBuilding(Level, EnemyBuildingType.GoblinCactus02, new Vector2( 44, LevelHeight + 3), UnitDirection.None, 1, null);

Save(Level);
	}
	/// <summary>
	/// Level 24 uses LevelHeight 40 and is arranged in four bands, each with one air thrower. The
	/// throwers alternate side and facing: Left from (37, 16), Right from (16, 26), Left from (34,
	/// 36) and Right from (10, 46). Each band has a pair of GoblinHole traps on nearby rows.
	/// </summary>
	void Level024() {const float LevelHeight = 40;
			Level Level = new Level(24, LevelHeight, LevelType.Classic, 8, 9, 9, 5);Level = LevelTextsAdder(Level);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinAirThrower, new Vector2( 37, LevelHeight - 24) ,UnitDirection.Left, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2( 37, LevelHeight - 27) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2( 43, LevelHeight - 27) ,UnitDirection.None, 1, null);


// The hole pairs resolve to y 14 and 16 here, then to y 24, y 34 and y 44 further up.
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 32, LevelHeight - 26), UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 16, LevelHeight - 24), UnitDirection.None, 1);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2( 0, LevelHeight - 26) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2( 6, LevelHeight - 26) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2( 12, LevelHeight - 26) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinAirThrower, new Vector2( 16, LevelHeight - 14) ,UnitDirection.Right, 1, null);
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 37, LevelHeight - 16), UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 21, LevelHeight - 16), UnitDirection.None, 1);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2( 20, LevelHeight - 19) ,UnitDirection.None, 1, null);
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 29, LevelHeight - 6), UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 13, LevelHeight - 6), UnitDirection.None, 1);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinAirThrower, new Vector2( 34, LevelHeight - 4 ) ,UnitDirection.Left, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2( 33, LevelHeight - 9 ) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2( 15, LevelHeight - 9 ) ,UnitDirection.None, 1, null);

// Both archers use the Guard AI, while the enemies in the other levels use Agressive or
// AttackRange. This archer stands at (15, 22) and the second one at (13, 40).
AddEnemy(Level, EnemyType.GoblinArcher, new Vector2( 15, LevelHeight - 18 ), 1, EnemyAiType1.Guard);

AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2( 35, LevelHeight - 19 ) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinAirThrower, new Vector2( 10, LevelHeight + 6) ,UnitDirection.Right, 1, null);
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 32, LevelHeight + 4), UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 16, LevelHeight + 4), UnitDirection.None, 1);
// LevelHeight - 0 places these fence sides exactly on y 40.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2( 34, LevelHeight - 0), UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2( 16, LevelHeight - 0), UnitDirection.None, 1, null);
AddEnemy(Level, EnemyType.GoblinArcher, new Vector2( 13, LevelHeight - 0 ), 1, EnemyAiType1.Guard);

// The main building sits at (22, 58) facing Left. It is the only call in this file that passes 3
// in that argument position.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinMainBuilding, new Vector2( 22, LevelHeight + 18), UnitDirection.Left, 3, null);

AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 5, LevelHeight - 14), UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 7, LevelHeight + 1), UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2( 42, LevelHeight + 21), UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinCampFire, new Vector2( 41, LevelHeight + 10), UnitDirection.Left, 1, null);

Save(Level);
	}
	/// <summary>
	/// Level 25 uses LevelHeight 50, the largest height in this group. Six GoblinMine01 traps form
	/// two columns at x 11 and 36, on y 12 and 30, with single mines at x 4 and 43 on y 21 between
	/// them.
	/// </summary>
	void Level025() {const float LevelHeight = 50;
			Level Level = new Level(25, LevelHeight, LevelType.Classic, 9, 9, 9, 5);Level = LevelTextsAdder(Level);

AddFence(Level,50,2);

// The main building passes 2 where most buildings pass 1, and it stands at (22, 59).
AddEnemyBuilding(Level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22 , LevelHeight +9) ,UnitDirection.None, 2, null);

AddEnemyTrap(Level, EnemyTrapType.GoblinMine01, new Vector2(4,  LevelHeight - 29) ,UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine01, new Vector2(11, LevelHeight - 38) ,UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine01, new Vector2(11, LevelHeight - 20) ,UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine01, new Vector2(36, LevelHeight - 38) ,UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine01, new Vector2(36, LevelHeight - 20) ,UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine01, new Vector2(43, LevelHeight - 29) ,UnitDirection.None, 1);


// The centre fence at (22, 40) lies higher than the side fences at (1, 36) and (43, 36). The two
// brutes stand between the mine columns at x 17 and 30 on y 30, and the archer towers are at y 44.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(22 , LevelHeight - 10) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(1  , LevelHeight - 14) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(43 , LevelHeight - 14) ,UnitDirection.None, 1, null);

AddEnemy(Level, EnemyType.GoblinBrute, new Vector2( 17 , LevelHeight -20) ,1, EnemyAiType1.Agressive);  
AddEnemy(Level, EnemyType.GoblinBrute, new Vector2( 30 , LevelHeight -20) ,1, EnemyAiType1.Agressive);

AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2( 4 , LevelHeight - 6) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2( 41, LevelHeight - 6 ) ,UnitDirection.None, 1, null);

Save(Level);
	}
	/// <summary>
	/// Level 26 uses LevelHeight 45, so offsets below resolve against 45.
	/// </summary>
	void Level026() {const float LevelHeight = 45;
			Level Level = new Level(26, LevelHeight, LevelType.Classic, 9, 9, 10, 5);Level = LevelTextsAdder(Level);
	// AddFence receives 35 here, whereas Level022 and Level025 pass their own LevelHeight. Both
	// knife goblins use the AttackRange AI and stand at (10, 28) and (34, 28).
	AddFence(Level,35,1);AddEnemy(Level, EnemyType.GoblinKnife, new Vector2( 10 , LevelHeight - 17) ,1, EnemyAiType1.AttackRange);
AddEnemy(Level, EnemyType.GoblinKnife, new Vector2( 34 , LevelHeight - 17) ,1, EnemyAiType1.AttackRange);

AddEnemyTrap(Level, EnemyTrapType.GoblinStake, new Vector2( 12, LevelHeight - 33) ,UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinStake, new Vector2( 32, LevelHeight - 33) ,UnitDirection.None, 1);
// The two side traps use different types, GoblinMine01 at (2, 20) and GoblinMine03 at (42, 20).
// The stakes below them at y 12 are both the same type, at x 12 and 32.
AddEnemyTrap(Level, EnemyTrapType.GoblinMine01, new Vector2( 2, LevelHeight - 25) ,UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinMine03, new Vector2( 42, LevelHeight - 25) ,UnitDirection.None, 1);
// Three fences at x 16, 22 and 28 form one row at y 45, with the archer tower behind it at (22,
// 51). The two bases pass 2 and stand at y 60 on opposite edges.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(22 , LevelHeight - 0 ) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(16 , LevelHeight - 0 ) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(28 , LevelHeight - 0 ) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2(22 , LevelHeight + 6 ) ,UnitDirection.None, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinBase, new Vector2(41, LevelHeight + 15) ,UnitDirection.None, 2, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinBase, new Vector2(3 , LevelHeight + 15) ,UnitDirection.None, 2, null);
// The air throwers at y 41 face inward, Right from x 3 and Left from x 42, and both pass 2.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinAirThrower, new Vector2(3 , LevelHeight - 4) ,UnitDirection.Right, 2, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinAirThrower, new Vector2(42, LevelHeight - 4) ,UnitDirection.Left, 2, null);
// The rocks resolve to (22, 23) in the middle of the field, and to (15, 61) and (29, 61) beside
// the bases.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinRock01, new Vector2(22 , LevelHeight - 22) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinRock01, new Vector2(15 , LevelHeight + 16 ) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinRock01, new Vector2(29 , LevelHeight + 16 ) ,UnitDirection.Down, 1, null);
Save(Level);
	}
	/// <summary>
	/// Level 27 uses LevelHeight 45. LevelHeight - 0 - 20 places both archer towers at y 25, at x
	/// 17 and 27.
	/// </summary>
	void Level027() {const float LevelHeight = 45;
			Level Level = new Level(27, LevelHeight, LevelType.Classic, 9, 10, 10, 5);Level = LevelTextsAdder(Level);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2(17 , LevelHeight - 0 - 20) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinArcherTower, new Vector2(27 , LevelHeight - 0 - 20) ,UnitDirection.Down, 1, null);

// Fences at x 6, 12, 32 and 38 form a low row at y 10. Fence sides at x 14 and 30 rise from it at
// y 12 and 17, beside the archers placed at (12, 20) and (32, 20).
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(6,  LevelHeight - 35) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(12, LevelHeight - 35) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(38, LevelHeight - 35) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(32, LevelHeight - 35) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 , LevelHeight - 33) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 , LevelHeight - 28) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(30 , LevelHeight - 33) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(30 , LevelHeight - 28) ,UnitDirection.Down, 1, null);

AddEnemy(Level, EnemyType.GoblinArcher, new Vector2( 12 , LevelHeight - 25) ,1, EnemyAiType1.AttackRange);
AddEnemy(Level, EnemyType.GoblinArcher, new Vector2( 32 , LevelHeight - 25) ,1, EnemyAiType1.AttackRange);

// The mortar at (22, 42) faces Down from inside a small pen made of fences at x 19 and 25 on y 38
// and fence sides at x 17 and 27 on y 40. The bases stand at y 50, at x 5 and 40.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinMortar, new Vector2(22 , LevelHeight - 3) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinBase, new Vector2(40, LevelHeight + 5) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinBase, new Vector2(5 , LevelHeight + 5) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(19 , LevelHeight - 7) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFence, new Vector2(25 , LevelHeight - 7) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(27 , LevelHeight - 5) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinFenceSide, new Vector2(17 , LevelHeight - 5) ,UnitDirection.Down, 1, null);

// The trees cluster near the centre above the camp, between y 59 and 66.
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2(11 , LevelHeight +20) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2(18 , LevelHeight +15) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2(22 , LevelHeight +21) ,UnitDirection.Down, 1, null);
AddEnemyBuilding(Level, EnemyBuildingType.GoblinTree01, new Vector2(27 , LevelHeight +14) ,UnitDirection.Down, 1, null);

// Holes at (3, 32) and (42, 32), one near each edge, are the last placements before Save.
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 3 , LevelHeight - 13) ,UnitDirection.None, 1);
AddEnemyTrap(Level, EnemyTrapType.GoblinHole, new Vector2( 42 , LevelHeight - 13) ,UnitDirection.None, 1);
Save(Level);
	}}
