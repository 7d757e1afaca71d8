/*
 * Builds the data for levels 129 and 130. Each method creates a Level, passes it through
 * LevelTextsAdder, fills it with enemy buildings, traps, fences and units at grid positions, and
 * hands it to Save. Both methods follow the same fixed order: construct, replace the reference
 * with the text adder's result, add placements, then save last. The level being built is only ever
 * held in the local currentLevel reference, and every placement in both layouts keeps x between 0
 * and 44.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Lays out level 129. It has three lanes of stacked stakes on row 4 (the lowest row used),
    /// columns of archer towers on both outer edges, a row of flame throwers, and mortars and
    /// fireball towers near the main building at row 60. Most placements are mirrored about x = 22,
    /// so each pair's x values sum to 44: mortars 32 and 12, inner archer towers 30 and 14,
    /// fireball towers 27 and 17, and rockets 38/6 and 33/11.
    /// </summary>
    void Level129()
    {
        // The first argument, 129, matches the method's level number. The other values are passed
        // through as they are. This level differs from level 130 only in the second value (20
        // against 45) and the fourth (43 against 44).
        Level currentLevel = new Level(129, 20, LevelType.Classic, 43, 44, 44, 5);
        // LevelTextsAdder returns a Level, and the result is assigned back. Every later placement
        // and the final Save therefore act on the returned object, whether it is the same instance
        // or a new one. Dropping the assignment would leave the later calls working on the object
        // from the constructor.
        currentLevel = LevelTextsAdder(currentLevel);

        // The main building sits at x = 22, the centre of the 0–44 range, and the mirrored pairs
        // below are balanced around that column.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60));
        // The two mortars sit ten units either side of the centre column on row 55, just below the
        // main building's row 60.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinMortar, new Vector2(32, 55));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinMortar, new Vector2(12, 55));
        // Each stake is added by its own call, so a lane's count equals its number of identical
        // lines. This first lane has 28 calls, all at (5, 4) and all facing Down. To change how
        // many stakes share a point, add or remove lines here.
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(5, 4), UnitDirection.Down);
        // The second lane has 31 stake calls at (22, 4), on the centre column, all facing Down.
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(22, 4), UnitDirection.Down);
        // The third lane has 29 stake calls at (39, 4). Together with 28 at x = 5 and 31 at x =
        // 22, that makes 88 stakes in total, and the lanes are spaced 17 units apart (5, 22, 39).
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinStake, new Vector2(39, 4), UnitDirection.Down);
        // Twelve archer towers are placed. One pair sits at (30, 7) and (14, 7), just above the
        // stake lanes. Five more pairs sit on the outer columns x = 44 and x = 0, with y stepping
        // by 7 from 15 to 43 (15, 22, 29, 36, 43). Archer towers take no direction argument.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(30, 7));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(14, 7));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(44, 15));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(0, 15));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(44, 22));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(0, 22));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(44, 29));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(0, 29));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(44, 36));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(0, 36));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(44, 43));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinArcherTower, new Vector2(0, 43));
        // Four flame throwers stand on row 25, six units apart from x = 13 to 31, all facing Down.
        // Unlike the towers, they are given an explicit direction.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFlameThrower, new Vector2(13, 25), UnitDirection.Down);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFlameThrower, new Vector2(19, 25), UnitDirection.Down);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFlameThrower, new Vector2(25, 25), UnitDirection.Down);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFlameThrower, new Vector2(31, 25), UnitDirection.Down);
        // The fireball towers stand on row 40 at x = 27 and 17, five units either side of the
        // centre column x = 22.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFireballTower, new Vector2(27, 40));
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFireballTower, new Vector2(17, 40));
        // Rock bases take a direction like the flame throwers. They sit on row 15 at x = 37 and 8,
        // the same row as the first outer pair of archer towers.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinRockBase, new Vector2(37, 15), UnitDirection.Down);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinRockBase, new Vector2(8, 15), UnitDirection.Down);
        // Four rockets face Down in two pairs, (38, 40) with (6, 40) and (33, 45) with (11, 45).
        // Each pair's x values sum to 44, and all four sit between the fireball towers' row and
        // the mortars.
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(38, 40), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(33, 45), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(6, 40), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(11, 45), UnitDirection.Down);

        // Save is called last, so the level it receives already holds the texts and every
        // placement added above.
        Save(currentLevel);
    }

    /// <summary>
    /// Lays out level 130 as an approach from the low rows toward the main building at (43, 63). It
    /// has fence walls on row 7, four fenced posts, two archer groups flanked by rockets, flame
    /// throwers on the left side, holes on row 37 and a long rocket line before the base. The
    /// fences, the rocket clusters beside the archers and the holes are mirrored about x = 22.
    /// </summary>
    void Level130()
    {
        // The constructor layout is the same as level 129's, with 130 as the level number and 45
        // and 44 in the second and fourth slots.
        Level currentLevel = new Level(130, 45, LevelType.Classic, 44, 44, 44, 5);
        // The reassignment works as in level 129: later calls use whatever object LevelTextsAdder
        // returns.
        currentLevel = LevelTextsAdder(currentLevel);

        // Unlike level 129, the main building is off-centre at (43, 63). That is near the right
        // edge and beyond every other placement's y, which peaks at 60.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinMainBuilding, new Vector2(43, 63));
        // AddFence takes two integers instead of a position vector. The individual fence pieces
        // that follow are placed separately through AddEnemyBuilding.
        AddFence(currentLevel, 35, 5);
        // Fence pieces pass UnitDirection.None explicitly because the trailing 1 is positional and
        // can only be supplied after the direction. The left wall uses x = 0, 5 and 10 on row 7.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(0, 7), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(10, 7), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(5, 7), UnitDirection.None, 1);
        // A side piece at (12, 5) closes the left wall. The right wall below mirrors it at x = 44,
        // 39 and 34, with its side piece at (32, 5).
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 5), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(44, 7), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(39, 7), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(34, 7), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(32, 5), UnitDirection.None, 1);
        // Each fenced post has four pieces. Two Fence pieces sit at x = 13 on rows 18 and 14, and
        // two FenceSide pieces sit on row 15 at x = 15 and 11.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(13, 18), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(13, 14), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 15), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 15), UnitDirection.None, 1);
        // This post mirrors the previous one at x = 31 (44 − 13), with its side pieces at x = 33
        // and 29.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(31, 18), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(31, 14), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 15), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 15), UnitDirection.None, 1);
        // The second row of posts repeats the same four-piece shape shifted up by 10, with Fence
        // pieces on rows 28 and 24 and side pieces on row 25, again at x = 13 and x = 31.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(13, 28), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(13, 24), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 25), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 25), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(31, 28), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFence, new Vector2(31, 24), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(33, 25), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 25), UnitDirection.None, 1);
        // The left rocket cluster faces Down at (0, 23), (0, 30) and (7, 23), around the archer
        // group placed at (6, 30).
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(0, 23), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(0, 30), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(7, 23), UnitDirection.Down);
        // Eleven archers share (6, 30), all with the value 5. The first uses EnemyAiType1.Guard
        // and the other ten use Agressive. Each archer needs its own call, so resizing the group
        // means adding or removing identical lines.
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Guard);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(6, 30), 5, EnemyAiType1.Agressive);
        // The right rocket cluster mirrors the left one, at x = 44 and 37 on the same rows 23 and
        // 30.
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(44, 23), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(44, 30), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(37, 23), UnitDirection.Down);
        // The right archer group also has eleven calls at (37, 30): one Guard first, then ten
        // Agressive, all with the value 5.
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Guard);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        AddEnemy(currentLevel, EnemyType.GoblinArcher, new Vector2(37, 30), 5, EnemyAiType1.Agressive);
        // Five rockets face Down across the middle. One sits at (22, 23) on the centre column, and
        // two pairs sit on row 31 at x = 18/26 and 13/31, each pair summing to 44.
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(18, 31), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(26, 31), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(22, 23), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(13, 31), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(31, 31), UnitDirection.Down);
        // The two campfires also pass direction None so the trailing 1 can be given. They are not
        // mirrored: one is at (23, 15) and the other at (15, 20).
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinCampFire, new Vector2(23, 15), UnitDirection.None, 1);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinCampFire, new Vector2(15, 20), UnitDirection.None, 1);
        // Three flame throwers face Right, all on the left side at (13, 10), (7, 16) and (7, 10).
        // No matching pieces are placed on the right half.
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFlameThrower, new Vector2(13, 10), UnitDirection.Right);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFlameThrower, new Vector2(7, 16), UnitDirection.Right);
        AddEnemyBuilding(currentLevel, EnemyBuildingType.GoblinFlameThrower, new Vector2(7, 10), UnitDirection.Right);
        // Holes take no direction argument. Four sit on row 37 at x = 2, 11, 33 and 42, mirrored
        // in pairs about x = 22.
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinHole, new Vector2(2, 37));
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinHole, new Vector2(11, 37));
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinHole, new Vector2(33, 37));
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinHole, new Vector2(42, 37));
        // The final line has ten rockets facing Down. It starts at (0, 55) and (5, 55), runs from
        // x = 10 to 35 in steps of 5 on row 60, and ends at (40, 55) and (44, 50), all below the
        // main building at row 63.
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(0, 55), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(5, 55), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(10, 60), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(15, 60), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(20, 60), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(25, 60), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(30, 60), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(35, 60), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(40, 55), UnitDirection.Down);
        AddEnemyTrap(currentLevel, EnemyTrapType.GoblinRocket, new Vector2(44, 50), UnitDirection.Down);

        // As in level 129, Save comes last and receives the level with every placement above
        // already added.
        Save(currentLevel);
    }
}
