/*
 * Builds the layouts for levels 75 and 76, one private method per level in this part of the class.
 * Each method creates a Level, passes it through LevelTextsAdder, places enemy buildings, traps
 * and enemies on it at fixed positions, and finally passes it to Save. No Add call's return value
 * is used, so all placement goes through the level object handed to it. Positions are written as a
 * base plus a small offset, such as 40 + 2. These are constant expressions, so only the sum (42)
 * reaches the Vector2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class LevelService : Singleton<LevelService>{
	/// <summary>
	/// Lays out level 75: a cluster of trees on the right, a main building guarded by mines on the
	/// left, and three walled fence lanes lined with throwers and towers, with bomber guards inside
	/// the left lane.
	/// </summary>
	private void Level075() {
		// The first constructor argument matches the number in the method name. The other values
		// are passed straight through and are not read anywhere in this method.
		Level level = new Level (75, 60, LevelType.Classic, 25, 26, 26, 5);
		// The result is assigned back to the variable, so every later call works on whatever
		// instance LevelTextsAdder returns, even if it is not the one built on the line above.
		level = LevelTextsAdder (level);
		// These five tree placements all face Left with value 1. Their sums spread them between x
		// 27 and 44 and y 38 and 65.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (40 + 2, 35 + 3), UnitDirection.Left, 1, null);

		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree02, new Vector2 (35 + 3, 45 + 2), UnitDirection.Left, 1, null);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (40 + 4, 55 + 1), UnitDirection.Left, 1, null);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree01, new Vector2 (35 + 0, 65 + 0), UnitDirection.Left, 1, null);
		AddEnemyBuilding (level, EnemyBuildingType.GoblinTree02, new Vector2 (25 + 2, 60 + 1), UnitDirection.Left, 1, null);

		// The main building sits at (1, 61). The three mines below it share x = 14 and step 5 in y
		// (58, 63, 68), forming a column just to its right.
		AddEnemyBuilding (level, EnemyBuildingType.GoblinMainBuilding, new Vector2 (0 + 1, 58 + 3), UnitDirection.None, 5, null);
		// AddEnemyTrap takes no trailing argument, unlike the building calls that pass null.
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (14 + 0, 58 + 0), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (14 + 0, 63 + 0), UnitDirection.None, 1);
		AddEnemyTrap (level, EnemyTrapType.GoblinMine03, new Vector2 (14 + 0, 68 + 0), UnitDirection.None, 1);

        // Horizontal fence pieces step 4 apart in x: 12+1, 8+1, 4+1, 0+1 give 13, 9, 5 and 1, all
        // on row y = 8.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12 + 1, 8 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8 + 1, 8 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4 + 1, 8 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0 + 1, 8 + 0), UnitDirection.None, 1, null);
        // The vertical side pieces at x = 15 run from y = 9 to y = 53 in steps of 4, which makes
        // 12 pieces. This closes the gap between the top fence row at y = 8 and the bottom row at
        // y = 55.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 8 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 12 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 16 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 20 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 24 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 28 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 32 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 36 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 40 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 44 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 48 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 1, 52 + 1), UnitDirection.None, 1, null);
        // The bottom fence row repeats the top row's x values (13, 9, 5, 1) at y = 55, completing
        // the left enclosure.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12 + 1, 55 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(8 + 1, 55 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(4 + 1, 55 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0 + 1, 55 + 0), UnitDirection.None, 1, null);

        // A second column of side pieces at x = 21 uses the same twelve y values as the column at
        // x = 15, so the two walls run in parallel.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 8 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 12 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 16 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 20 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 24 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 28 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 32 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 36 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 40 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 44 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 48 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(20 + 1, 52 + 1), UnitDirection.None, 1, null);

        // This single fence piece sits at (25, 8), the same cell column as the air throwers below,
        // which start one row lower at y = 9.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24 + 1, 8 + 0), UnitDirection.None, 1, null);
        // Throwers on x = 25 face Left, and the matching set on x = 4 faces Right, so the two rows
        // point toward the lanes between them. Both sets use the y values 9, 17, 25, 33 and 45.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(24 + 1, 8 + 1), UnitDirection.Left, 5, null);
        // This call omits the trailing null that the line above passes explicitly, so it relies on
        // a shorter signature of AddEnemyBuilding.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(24 + 1, 16 + 1), UnitDirection.Left, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(24 + 1, 24 + 1), UnitDirection.Left, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(24 + 1, 32 + 1), UnitDirection.Left, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(24 + 1, 44 + 1), UnitDirection.Left, 5);

        // Mirror of the x = 25 throwers, with the same five y values and the same value 5, but
        // facing Right.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(3 + 1, 8 + 1), UnitDirection.Right, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(3 + 1, 16 + 1), UnitDirection.Right, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(3 + 1, 24 + 1), UnitDirection.Right, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(3 + 1, 32 + 1), UnitDirection.Right, 5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(3 + 1, 44 + 1),UnitDirection.Right,5);
		// The fireball tower at (3, 39) fills the gap in the left thrower column between y = 33
		// and y = 45.
		AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(2 + 1, 38 + 1), UnitDirection.Right, 5);
        // This top fence row for the right enclosure steps down by 4 from x = 43 to x = 35 on row
        // y = 8.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(42 + 1, 8 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38 + 1, 8 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34 + 1, 8 + 0), UnitDirection.None, 1, null);

        // The right wall at x = 33 uses the same twelve y values (9 through 53) as the walls at x
        // = 15 and x = 21.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 8 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 12 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 16 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 20 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 24 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 28 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 32 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 36 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 40 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 44 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 48 + 1), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32 + 1, 52 + 1), UnitDirection.None, 1, null);
        // These two bottom pieces have no +1 offset and are spaced 5 apart (30 and 25), unlike the
        // 4-step rows elsewhere.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30 + 0, 55 + 0), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25 + 0, 55 + 0), UnitDirection.None, 1, null);

        // Both archer towers sit at x = 42, at y = 16 and y = 28, with direction None and value 4.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(41 + 1, 15 + 1),UnitDirection.None,4,null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(41 + 1, 27 + 1), UnitDirection.None, 4, null);

        // The bombers are placed with plain coordinates rather than sums. They share x = 11, step
        // 10 in y from 47 down to 17, and all use Guard with value 3, which keeps them inside the
        // lane between the walls at x = 15 and the left edge.
        AddEnemy (level, EnemyType.GoblinBomber, new Vector2 (11, 47), 3, EnemyAiType1.Guard);
		AddEnemy (level, EnemyType.GoblinBomber, new Vector2 (11, 37), 3, EnemyAiType1.Guard);
		AddEnemy (level, EnemyType.GoblinBomber, new Vector2 (11, 27), 3, EnemyAiType1.Guard);
		AddEnemy (level, EnemyType.GoblinBomber, new Vector2 (11, 17), 3, EnemyAiType1.Guard);


		// Save is called once, after every placement above, so it receives the level with all of
		// them applied.
		Save (level);
	}

    /// <summary>
    /// Lays out level 76 around a centre line near x = 22. It places rows of camp fires, flame
    /// throwers, archer towers and holes in pairs on either side, then a fenced sword base and the
    /// main building on the centre line.
    /// </summary>
    private void Level076() {
        // As in level 75, the first argument matches the method's number. The remaining values are
        // passed through unchanged.
        Level level = new Level(76, 45, LevelType.Classic, 26, 26, 26, 5);

        // The returned level replaces the local one, so the fence and every later placement go to
        // that instance.
        level = LevelTextsAdder(level);
        // The two integers are passed unchanged to AddFence, whose effect is not visible in this
        // method.
        AddFence(level, 33, 5);
        // The left camp-fire column at x = 13 steps 5 in y: 23, 18, 13, 8, 3. These calls pass
        // only a type and a position, relying on a shorter AddEnemyBuilding signature.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(12+1,22+1));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(12 + 1, 17 + 1));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(12 + 1, 12 + 1));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(12 + 1, 7 + 1));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(12 + 1, 2 + 1));

        // The right column uses +0 instead of +1, giving x = 32, but it reuses the left column's y
        // values, 23 through 3.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(32 + 0, 22 + 1));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(32 + 0, 17 + 1));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(32 + 0, 12 + 1));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(32 + 0, 7 + 1));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(32 + 0, 2 + 1));

        // The two flame throwers at x = 19 and x = 25 on row y = 35 both face Down, with value 5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower,new Vector2(19+0,35),UnitDirection.Down,5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(25 + 0, 35), UnitDirection.Down, 5);

        // The archer towers at x = 2 and x = 43 sum to 45, placing them an equal distance from x =
        // 22.5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(2 + 0, 22 + 0),UnitDirection.None,5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(43 + 0, 22 + 0), UnitDirection.None, 5);

        // This row of six fires at y = 28 is symmetric: the pairs 1 and 44, 7 and 38, and 13 and
        // 32 each sum to 45.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(1+0, 28+0), UnitDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(7 + 0, 28 + 0), UnitDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(13 + 0, 28 + 0), UnitDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(32 + 0, 28 + 0), UnitDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(38 + 0, 28 + 0), UnitDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(44 + 0, 28 + 0), UnitDirection.None);

        // The side pieces at x = 14 and x = 30 share the y values 42, 46 and 50, forming two
        // parallel walls with the sword base between them.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14+0, 42+0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 0, 46 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14 + 0, 50 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30 + 0, 42 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30 + 0, 46 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30 + 0, 50 + 0));

        // The two fence pieces at y = 51, at x = 18 and x = 26, sit on either side of the sword
        // base at x = 22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18 + 0, 51 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(26 + 0, 51 + 0));

        // CreateEnemy is evaluated first, and its result is handed to the building as the last
        // argument. The other building calls in these methods pass null there or omit it.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinSwordBase, new Vector2(22 + 0, 49 + 0),UnitDirection.None,5, CreateEnemy(EnemyType.GoblinSword, 5, EnemyAiType1.Agressive));

        // The two holes at x = 12 and x = 32 on row y = 36 flank the flame throwers.
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(12,36));
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(32,36));

        // The rocks are placed with no direction or value. Their positions are not mirrored
        // exactly: the left side uses x 2, 3 and 7, and the right side uses x 38, 43 and 41.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock02, new Vector2(2+0, 41+0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(3 + 0, 48 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock03, new Vector2(7 + 0, 54 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock03, new Vector2(38 + 0, 41 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(43 + 0, 48 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock02, new Vector2(41 + 0, 55 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(12 + 0, 63 + 0));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRock01, new Vector2(32 + 0, 62 + 0));

        // The main building is placed last, on the centre line at (22, 60), beyond the sword base
        // at y = 49.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22 + 0, 60 + 0));
        // Save runs after the main building, so the level it receives includes every placement
        // above.
        Save(level);
    }
}
