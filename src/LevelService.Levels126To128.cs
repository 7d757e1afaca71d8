/*
 * Builds three level layouts and saves them, one per private method of LevelService. Each method
 * constructs a Level and reassigns it to what LevelTextsAdder returns. It then places every object
 * at a fixed grid position through AddEnemyBuilding, AddEnemy and AddEnemyTrap, all on that one
 * level instance. Save is always the last call, so every placement a method makes comes before the
 * level is saved. Nothing is computed at run time apart from a few constant subtractions in
 * Level127.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService> {
    /// <summary>
    /// Lays out level 126 as stacked horizontal fence rows at y = 8, 23, 38 and 53, joined by side
    /// fence columns at x = 14 and x = 30. The main building sits at (22, 61), above the highest
    /// row. Two archer packs, four brutes, mines, rockets, a slider, two holes and a group of
    /// turrets fill the lanes between the rows.
    /// </summary>
    private void Level126() {
        Level level = new Level(126, 40, LevelType.Classic, 42, 43, 43, 5);
        // The returned Level replaces the local variable, so every later placement and the final
        // Save act on whatever instance LevelTextsAdder hands back.
        level = LevelTextsAdder(level);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 61), UnitDirection.None, 5, null);

        // Fence pieces in a row step 5 units along x. This first row covers x = 0 to 15 and x = 29
        // to 44, leaving the span between 15 and 29 without fences.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 8), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5, 8), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 8), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 8), UnitDirection.None, 1, null);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 8), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 8), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39, 8), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 8), UnitDirection.None, 1, null);

        // Side fences stand at x = 14, one of the two columns that link row y = 8 to row y = 23.
        // This column has pieces at y = 10, 15 and 20.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 10), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 15), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 20), UnitDirection.None, 1, null);

        // The x = 30 column at this level has only y = 10 and y = 20. There is no piece at y = 15,
        // unlike the x = 14 column above.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 10), UnitDirection.None, 1, null);        
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 20), UnitDirection.None, 1, null);
                
        // Second row at y = 23. It runs without a break from x = 0 to 30 and then has a single
        // piece at x = 44, so the break here is between x = 30 and 44.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 23), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5, 23), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 23), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 23), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 23), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25, 23), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 23), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 23), UnitDirection.None, 1, null);

        // Side columns between rows y = 23 and y = 38 use pieces at y = 25 and y = 35 only, ten
        // units apart.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 25), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 35), UnitDirection.None, 1, null);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 25), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 35), UnitDirection.None, 1, null);

        // Third row at y = 38. It has a single piece at x = 0 and then runs from 14 to 44, so its
        // break is between x = 0 and 14. This is the side opposite the y = 23 row's break.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 38), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(14, 38), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(19, 38), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(24, 38), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 38), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 38), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39, 38), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 38), UnitDirection.None, 1, null);

        // Between rows y = 38 and y = 53, the x = 14 column has pieces at y = 40 and 50. The x =
        // 30 column also has one at y = 45.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(14, 50), UnitDirection.None, 1, null);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 40), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 45), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 50), UnitDirection.None, 1, null);

        // Top row at y = 53. It leaves the same span as the y = 8 row, between x = 15 and 29.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 53), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5, 53), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 53), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 53), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(29, 53), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(34, 53), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(39, 53), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, 53), UnitDirection.None, 1, null);

        // Archers
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Guard);
        // All eleven archers in this pack share position (6, 16). Only the first call uses Guard,
        // and the remaining ten use Agressive.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(6, 16), 5, EnemyAiType1.Agressive);
        // Second pack of eleven archers, all at (38, 46), split the same way: one Guard followed
        // by ten Agressive.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(38, 46), 5, EnemyAiType1.Agressive);

        // Bruts
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(27, 25), 5, EnemyAiType1.Agressive);
        // The four brutes sit at the corners of a rectangle, x = 17 and 27 by y = 25 and 35. It is
        // centred on x = 22, between the side fence columns at 14 and 30.
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(17, 25), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(27, 35), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(17, 35), 5, EnemyAiType1.Agressive);

        // Traps
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(22, 30), UnitDirection.Left, 1);
        // Four mines at (22, 42), (22, 46), (19, 44) and (25, 44) form a diamond around (22, 44).
        // A fifth mine stands apart at (22, 30).
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(25, 44), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(19, 44), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(22, 46), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(22, 42), UnitDirection.Left, 1);
        // This is a building placed among the trap calls: a rock base at the left edge (x = 0),
        // facing Right.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(0, 31), UnitDirection.Right, 5, null);
        // Three rockets sit in a row at y = 35, spaced 4 units apart on x (33, 37, 41), all facing
        // Down.
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(33, 35), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(37, 35), UnitDirection.Down, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinRocket, new Vector2(41, 35), UnitDirection.Down, 1);

        // The slider at (22, 18) is on the same x = 22 line as the main building and the centre
        // mine.
        AddEnemyTrap(level, EnemyTrapType.GoblinSlider, new Vector2(22, 18), UnitDirection.Left, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(10, 40), UnitDirection.None, 1);
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(0, 47), UnitDirection.None, 1);

        // Bases
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(28, 10), UnitDirection.Up, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(16, 10), UnitDirection.Up, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinAirThrower, new Vector2(22, 25), UnitDirection.Down, 5, null);
        // The rock bases at (10, 4) and (36, 4) face Right and Left, toward each other, below the
        // first fence row.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(10, 4), UnitDirection.Right, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinRockBase, new Vector2(36, 4), UnitDirection.Left, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(34, 13), UnitDirection.None, 4, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(44, 14), UnitDirection.None, 5, null);

        // Save is called once after all placements, so it receives the fully populated level.
        Save(level);
    }

    /// <summary>
    /// Lays out level 127 around a goblin base at (34, 54). Long vertical columns of side fences
    /// form lanes at x = 3, 10, 26, 32 and 38, and horizontal fence pieces close off parts of them.
    /// Archer towers, holes, cacti, flame throwers and five melee goblins fill those lanes.
    /// </summary>
    private void Level127() {
        Level level = new Level(127, 45f, LevelType.Classic, 43, 43, 43, 5);
        level = LevelTextsAdder(level);
        // Base
        AddEnemyBuilding(level, EnemyBuildingType.GoblinBase, new Vector2(34, 54), UnitDirection.None, 5, null);
        // The two columns at x = 32 and x = 38 both step down by 5 from y = 49 to y = 24. The x =
        // 38 column goes on to y = 19 and 14, two pieces further than x = 32.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 49), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 49), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 44), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 44), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 39), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 39), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 34), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 34), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 29), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 29), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 24), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 24), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 19), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 14), UnitDirection.None, 1, null);

        // This column at x = 10 runs from y = 37 down to y = 12 in steps of 5, six pieces in all.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 37), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 32), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 27), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 22), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 17), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 12), UnitDirection.None, 1, null);

        // The column at x = 3 runs from y = 52 down to y = 17 in steps of 5, eight pieces in all.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 52), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 47), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 42), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 37), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 32), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 27), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 22), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 17), UnitDirection.None, 1, null);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(22, 9), UnitDirection.None, 5, null);
        // The last argument here is 1, while the other archer tower and most non-fence buildings
        // in this file pass 5.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(10, 56), UnitDirection.None, 1, null);

        // The fence pieces at x = 30 and 36 on y = 13 sit near the lower ends of the x = 32 and x
        // = 38 columns.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 13), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(36, 13), UnitDirection.None, 1, null);
        
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(13, 20), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(18, 20), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(23, 20), UnitDirection.None, 1, null);

        // This row at y = 51 steps from x = 30 down to x = 5 in fives. It then jumps to (0, 56),
        // five units higher, instead of continuing at (0, 51).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(30, 51), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(25, 51), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(20, 51), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(15, 51), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(10, 51), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(5, 51), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, 56), UnitDirection.None, 1, null);

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(43, 31), UnitDirection.None, 1, null);

        // A short side-fence column at x = 26 (y = 24, 19, 14) meets the y = 20 fence row, whose
        // last piece is at x = 23.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 24), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 19), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 14), UnitDirection.None, 1, null);

        // Traps
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(16, 48), UnitDirection.None, 1); 
        // Three holes in all. This one and the next are 12 units apart on both axes.
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(28, 36), UnitDirection.None, 1);
        // The offsets are written relative to the previous hole: 28 - 12 = 16 and 36 - 12 = 24, so
        // this hole lands at (16, 24).
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(28 - 12, 36 - 12), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(25, 47), UnitDirection.None, 1, null);
        // The x is again written as a difference: 29 - 13 = 16, giving (16, 34). That is ten units
        // above the hole at (16, 24).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus02, new Vector2(29 - 13, 34), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(19, 30), UnitDirection.None, 1, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCactus01, new Vector2(29, 33), UnitDirection.None, 1, null);


        // Flame throwers come in pairs on opposite edges. The two at x = 42 face Left, and the two
        // at x = 0 face Right, at different heights (46 and 34, then 34 and 24).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(42, 46), UnitDirection.Left, 4, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(42, 34), UnitDirection.Left, 4, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(0, 34), UnitDirection.Right, 4, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFlameThrower, new Vector2(0, 24), UnitDirection.Right, 4, null);

        // Mobs
        AddEnemy(level, EnemyType.GoblinKnife, new Vector2(30, 20), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(35, 42), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(35, 36), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(7, 42), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(7, 30), 5, EnemyAiType1.Agressive);


        // Saved last, after all placements, as in the other levels.
        Save(level);
    }

    /// <summary>
    /// Lays out level 128 as a radially symmetric fortress around a main building at (22, 30).
    /// Every other structure comes in a group of four. Within a group, each position is the same
    /// offset from the centre turned by 90 degrees. Level 128 places no fences, enemies or traps.
    /// </summary>
    private void Level128() {
        Level level = new Level(128, 60f, LevelType.Classic, 43, 43, 44, 5);
        level = LevelTextsAdder(level);

        // Every group below is placed relative to (22, 30), the main building's position. Moving
        // this building without moving the groups breaks the symmetry.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 30), UnitDirection.None, 5, null);

        // The archer towers sit at (22 ± 6, 30 ± 6), the four diagonal corners at distance 6 on
        // each axis.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(28, 36), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(28, 24), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(16, 36), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTower, new Vector2(16, 24), UnitDirection.None, 5, null);

        // Offsets from (22, 30) are (1, 11), (11, -1), (-11, 1) and (-1, -11), which are 90-degree
        // turns of one offset. For example, (1, 11) turned clockwise is (11, -1), which gives
        // position (33, 29).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(23, 41), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(33, 29), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(11, 31), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFireballTower, new Vector2(21, 19), UnitDirection.None, 5, null);

        // Mortar offsets from (22, 30) are (-4, 16), (16, 4), (-16, -4) and (4, -16). Turning (-4,
        // 16) clockwise gives (16, 4), which gives position (38, 34).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(18, 46), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(38, 34), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(6, 26), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(26, 14), UnitDirection.None, 5, null);

        // Multi mortar offsets are (-9, 21), (21, 9), (-21, -9) and (9, -21), the outermost ring.
        // Turning (-9, 21) clockwise gives (21, 9), which gives position (43, 39).
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(13, 51), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(43, 39), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(1, 21), UnitDirection.None, 5, null);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMultiMortar, new Vector2(31, 9), UnitDirection.None, 5, null);

        // One Save after all sixteen towers and the main building are placed.
        Save(level);
    }
}
