/*
 * Builds the layouts of levels 36, 37 and 38 as private methods of the partial LevelService
 * singleton, each using the Classic level type. Every method follows the same sequence: it
 * constructs a Level whose first argument matches the method's number, replaces it with the Level
 * returned by LevelTextsAdder, places fences, enemy buildings, enemies and traps at Vector2 grid
 * positions through the Add helpers, and ends by passing the finished level to Save. The only
 * state the calls share is the local l that each helper receives, so the level is assembled
 * entirely before Save sees it.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService> {
	/// <summary>
	/// Lays out a walled compound near the top of the map with a mine-covered, fenced defensive
	/// belt below it. The fence and mine positions are written out one call at a time, so moving a
	/// wall means editing each of its coordinates.
	/// </summary>
	private void Level036() {
		// Apart from the level number, the constructor arguments are positional. Level036 passes
		// 90 as the second argument, where Level037 and Level038 pass 35.
		Level l = new Level(36, 90, LevelType.Classic, 12, 13, 13, 5);
		// l is reassigned from the return value, so every later Add call and Save act on the
		// instance that LevelTextsAdder returns, not necessarily the one constructed above.
		l = LevelTextsAdder(l);
		AddFence(l, 35, 1);
		// The compound's two side walls are GoblinFenceSide pieces at x 9 and x 35. Each wall runs
		// from y 37 to y 53 in steps of 4, giving five pieces per side, listed left and right in
		// pairs.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 37));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 37));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 41));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 41));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 45));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 45));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 49));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 49));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 53));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(35, 53));
		// The front wall across y 55 uses five GoblinFence pieces from x 12 to x 32, 5 apart,
		// spanning the gap between the side walls.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(12, 55));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(17, 55));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(22, 55));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(27, 55));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 55));
		// The main building is centred between the side walls: (9 + 35) / 2 = 22. It is the only
		// call in this method that passes a direction and a trailing number.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 51), UnitDirection.None, 3);
		// Three brutes guard the compound interior, placed symmetrically at x 14 and x 30 (each 8
		// from the centre line) and at x 22.
		AddEnemy(l, EnemyType.GoblinBrute, new Vector2(30, 47), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinBrute, new Vector2(14, 47), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinBrute, new Vector2(22, 41), 1, EnemyAiType1.Agressive);
		// A second, lower barrier begins here: a broken GoblinFence row at y 24, with gaps such as
		// the one between x 4 and x 16.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 24));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(4, 24));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(16, 24));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(21, 24));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(33, 24));
		// Two rows of GoblinFenceSide pieces, at y 22 and y 17, sit 6 apart from x 6 to x 36,
		// forming lanes.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 22));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 22));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 22));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(24, 22));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 22));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 22));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 17));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 17));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 17));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(24, 17));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 17));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 17));
		// Brutes flank the lanes from outside, one at x 1 and two at x 42.
		AddEnemy(l, EnemyType.GoblinBrute, new Vector2(1, 20), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinBrute, new Vector2(42, 23), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinBrute, new Vector2(42, 19), 1, EnemyAiType1.Agressive);
		// The sword, spear and sling goblins stand at x 9, 15, 21, 27 and 33, each midway between
		// two fence columns. For example, 9 lies between 6 and 12, so every lane holds one unit at
		// y 22 and one at y 19.
		AddEnemy(l, EnemyType.GoblinSword, new Vector2(15, 22), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSpear, new Vector2(33, 22), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSword, new Vector2(15, 19), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSpear, new Vector2(33, 19), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSling, new Vector2(21, 22), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSling, new Vector2(21, 19), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSword, new Vector2(27, 22), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSword, new Vector2(27, 19), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSpear, new Vector2(9, 22), 1, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinSpear, new Vector2(9, 19), 1, EnemyAiType1.Agressive);
		// A row of sixteen mines lies across y 14 between x 0 and x 44, below the lanes. It is
		// listed out of x order, and the spacing is 2 at the left end but 6 or 3 further along.
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(4, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(0, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(8, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(2, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(14, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(20, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(26, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(32, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(38, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(41, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(44, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(10, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(16, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(22, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(28, 14));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(34, 14));
		// A mine column at x 6 runs from y 38 to y 58 in steps of 4, just outside the compound's
		// left wall at x 9.
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(6, 38));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(6, 42));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(6, 46));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(6, 50));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(6, 54));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(6, 58));
		// The mine ring continues along y 59, four rows above the front wall, then returns down
		// the right side at x 38.
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(10, 59));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(14, 59));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(18, 59));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(22, 59));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(26, 59));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(30, 59));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(34, 59));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(38, 58));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(38, 54));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(38, 50));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(38, 46));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(38, 42));
		AddEnemyTrap(l, EnemyTrapType.GoblinMine03, new Vector2(38, 38));
		// Save is the final call, so it receives the level with every fence, building, enemy and
		// trap already added.
		Save(l);
	}
	/// <summary>
	/// Builds a level mirrored about the centre line: each left-hand x is paired with a right-hand
	/// x that sums to 45 or 44 (5 and 40, 13 and 32, 10 and 35, 9 and 35). Central pieces sit at x
	/// 22.
	/// </summary>
	private void Level037() {
		Level l = new Level(37, 35, LevelType.Classic, 13, 13, 13, 5);
		l = LevelTextsAdder(l);
		// The flamethrowers are the only pieces here that face Down.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(5, 17), UnitDirection.Down);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(40, 17), UnitDirection.Down);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinArcherTower, new Vector2(22, 35), UnitDirection.None, 2);
		// The two rock bases face each other: the left one points Right and the right one points
		// Left, both at y 28.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinRockBase, new Vector2(5, 28), UnitDirection.Right, 2);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinRockBase, new Vector2(40, 28), UnitDirection.Left, 2);
		// The fireball towers share y 45 with the stake placed below, on the centre line between
		// them.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(10, 45), UnitDirection.None, 3);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(35, 45), UnitDirection.None, 3);
		// The cactus type alternates by side: Cactus01 at x 13 and Cactus02 at x 32, at both y 15
		// and y 3.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(13, 15));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus02, new Vector2(32, 15));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(13, 3));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus02, new Vector2(32, 3));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinRock01, new Vector2(31, 58));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinRock01, new Vector2(13, 58));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(35, 54));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinCactus01, new Vector2(9, 54));
		// The main building sits on the centre line at y 60, above every other piece in this
		// level.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 2);
		// The level's only trap, at (22, 45), midway between the fireball towers at x 10 and x 35.
		AddEnemyTrap(l, EnemyTrapType.GoblinStake, new Vector2(22, 45));
		Save(l);
	}
	/// <summary>
	/// Builds a fenced maze: a central corridor leads from a gap in the bottom fence row up to an
	/// open area with a bat base and trees.
	/// </summary>
	private void Level038() {
		Level l = new Level(38, 35, LevelType.Classic, 13, 13, 14, 5);
		l = LevelTextsAdder(l);
		// The y 12 fence row skips x 18 to x 26, leaving the opening of the central corridor.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 12));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(6, 12));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(12, 12));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 12));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(38, 12));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(44, 12));
		// The corridor walls are GoblinFenceSide columns at x 28 and x 16, each running from y 14
		// to y 29 in steps of 5.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 14));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 19));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 24));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(28, 29));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 14));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 19));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 24));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(16, 29));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(38, 20));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(6, 20));
		// The outer columns at x 36 and x 8 use uneven steps (22, 27, 29, 34, 39, 42), so
		// neighbouring pieces are 2, 3 or 5 apart.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 22));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 27));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 29));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 34));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 39));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 42));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 22));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 27));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 29));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 34));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 39));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(8, 42));
		// A fence row at y 44 joins the tops of the outer columns, from x 10 to x 33.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(10, 44));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(15, 44));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(21, 44));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(27, 44));
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(33, 44));
		// Two ranged buildings stand outside the outer walls, at x 44 and x 1, both facing Down.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(44, 35), UnitDirection.Down);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinRockBase, new Vector2(1, 35), UnitDirection.Down, 1);
		// The three melee goblins wait at the top of the corridor, with both knife goblins 3
		// either side of x 22.
		AddEnemy(l, EnemyType.GoblinSword, new Vector2(22, 30), 2, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinKnife, new Vector2(19, 34), 2, EnemyAiType1.Agressive);
		AddEnemy(l, EnemyType.GoblinKnife, new Vector2(25, 34), 2, EnemyAiType1.Agressive);
		// The bat is not placed with AddEnemy. Instead, CreateEnemy builds its description, which
		// is passed as the last argument of AddEnemyBuilding, so the bat is tied to the bat base
		// at (22, 60).
		AddEnemyBuilding(l, EnemyBuildingType.GoblinBatBase, new Vector2(22, 60), UnitDirection.None, 2, CreateEnemy(EnemyType.GoblinBat, 2, EnemyAiType1.Agressive));
		// Six trees are scattered above the y 44 fence row, alternating between the Tree01 and
		// Tree02 types, and all are given UnitDirection.Down.
		AddEnemyBuilding(l, EnemyBuildingType.GoblinTree01, new Vector2(9, 55), UnitDirection.Down);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinTree01, new Vector2(36, 57), UnitDirection.Down);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinTree02, new Vector2(29, 49), UnitDirection.Down);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinTree01, new Vector2(5, 65), UnitDirection.Down);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinTree02, new Vector2(43, 64), UnitDirection.Down);
		AddEnemyBuilding(l, EnemyBuildingType.GoblinTree02, new Vector2(14, 68), UnitDirection.Down);
		// Saving happens last here as well, after the trees, which were the final pieces added.
		Save(l);
	}
}
