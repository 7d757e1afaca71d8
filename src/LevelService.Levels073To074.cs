/*
 * Builds levels 73 and 74 as private methods of the partial LevelService singleton. Each method
 * creates a Level with its number and fixed settings, then replaces it with the value
 * LevelTextsAdder returns. It places enemy buildings, traps and units at Vector2 positions through
 * AddEnemyBuilding, AddEnemyTrap and AddEnemy, always passing the same local l. Save is the last
 * call in each method, so every placement is made before the Level is handed to it.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    #region Level0073
    /// <summary>
    /// Level 73 has two fenced enclosures lined with air throwers, brutes outside the fences and
    /// three slider groups. It also has a fenced flame-thrower post and a main building at (28,
    /// 61), the highest y used here.
    /// </summary>
    private void Level073()
    {
        // The level number 73 comes first. The other settings differ from level 74 only in the
        // float and the third int: 45f and 25 here, 50f and 26 there.
        Level l = new Level(73, 45f, LevelType.Classic, 25, 25, 25, 5);
        // The returned Level replaces l, so later placements and Save use whatever LevelTextsAdder
        // returns.
        l = LevelTextsAdder(l);


        // This is the file's only GoblinMainBuilding. It faces Left and passes the same trailing 5
        // as the air throwers and the flame thrower.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMainBuilding, new Vector2(28, 61), UnitDirection.Left, 5);

        // In the left enclosure, GoblinFence pieces at x=13 and x=17 (4 apart) cap y=35 and y=17.
        // GoblinFenceSide pieces run along x=10 every 5 units from y=19 to y=39. They are listed
        // as 19, 29, 24, 39, 34, but each position is explicit, so the order changes no
        // coordinate.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(13, 35));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(17, 35));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 19));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 29));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 24));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 39));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 34));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(13, 17));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(17, 17));

        // In the right enclosure, fences at x=28 and x=32 cap y=38 and y=18. The side column at
        // x=34 holds y 5, 10, 15 and 35 through 55 in steps of 5, leaving out 20, 25 and 30.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(28, 38));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 38));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 50));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 10));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 55));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 45));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 40));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 35));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 15));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 5));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 18));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(28, 18));


        //Air Thrower
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(30, 5), UnitDirection.Left, 5);
        // These air throwers sit at x=30, 4 units inside the x=34 side column, and reuse its y
        // values 5, 10, 15 and 40, 45, 50. All six face Left.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(30, 10), UnitDirection.Left, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(30, 15), UnitDirection.Left, 5);

        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(30, 40), UnitDirection.Left, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(30, 45), UnitDirection.Left, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(30, 50), UnitDirection.Left, 5);

        //Filler Towers
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(14, 21), UnitDirection.Right, 5);
        // These filler throwers stand at x=14, 4 units right of the x=10 side column, at y 21, 26
        // and 31 (step 5), and face Right.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(14, 26), UnitDirection.Right, 5);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinAirThrower, new Vector2(14, 31), UnitDirection.Right, 5);




        //Brute
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(3, 21), 5, EnemyAiType1.Agressive);
        // All brutes pass 5 and EnemyAiType1.Agressive. Three stand at x=3 (y 21, 28, 35, step 7)
        // and five at x=42 (y 7, 15, 39, 47, 55).
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(3, 28), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(3, 35), 5, EnemyAiType1.Agressive);

        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(42, 7), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(42, 15), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(42, 39), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(42, 47), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinBrute, new Vector2(42, 55), 5, EnemyAiType1.Agressive);


        //Traps
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(3, 8), UnitDirection.Up);
        // Each slider group has one slider in an open column plus three stacked 4 apart on x=13 or
        // x=32. This group has (3, 8) facing Up and x=13 at y 4, 8, 12 facing Left.
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(13, 4), UnitDirection.Left);
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(13, 8), UnitDirection.Left);
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(13, 12), UnitDirection.Left);

        // This group mirrors the first: (3, 46) faces Down instead of Up, and the x=13 sliders sit
        // at y 42, 46, 50.
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(3, 46), UnitDirection.Down);
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(13, 42), UnitDirection.Left);
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(13, 46), UnitDirection.Left);
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(13, 50), UnitDirection.Left);

        // In the right-side group, (42, 25) faces Up. The x=32 sliders at y 21, 25, 29 face Right,
        // opposite the Left-facing ones at x=13.
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(42, 25), UnitDirection.Up);
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(32, 21), UnitDirection.Right);
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(32, 25), UnitDirection.Right);
        AddEnemyTrap(l, EnemyTrapType.GoblinSlider, new Vector2(32, 29), UnitDirection.Right);


        //FlameTower
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(14, 54));
        // The flame-thrower post is two fences at y=54 (x 14 and 19), a side piece at (22, 56) and
        // the GoblinFlameThrower at (16, 56) facing Right.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(19, 54));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 56));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFlameThrower, new Vector2(16, 56), UnitDirection.Right, 5);



        // Save runs once, after every placement, so new objects for this level belong above this
        // call.
        Save(l);
    }
    #endregion

    #region Level074
    /// <summary>
    /// Level 74 is a grid of fence rows and side columns with four towers, one bat spawner, one
    /// stake trap and three melee units between y=57 and y=60.
    /// </summary>
    private void Level074()
    {
        // It uses the same constructor layout as level 73, with number 74.
        Level l = new Level(74, 50f, LevelType.Classic, 25, 25, 26, 5);
        l = LevelTextsAdder(l);


        //Fence
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 50));
        // Fence rows mostly step 6 along x. Row y=50 holds x 1, 12, 18, 24, 30, 36, 38 and 44, and
        // 1, 38 and 44 are added near the end of the list. Rows y=43, 20, 14 and 8 use similar
        // spacing with uneven ends.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(30, 50));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(24, 50));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(18, 50));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(12, 50));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 40));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(12, 35));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 32));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 28));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(8, 26));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(14, 26));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(20, 32));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(20, 26));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(25, 32));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 43));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(26, 26));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(32, 26));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 33));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 38));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(18, 42));
        // Side pieces at x=34 and x=40 pair up at y 30, 34 and 40, and x=40 also has pieces at
        // y=27 and y=22.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 30));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(40, 30));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 34));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(40, 34));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 40));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(40, 40));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(40, 27));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(40, 22));
        // Row y=20 runs from x=0 to x=36 in steps of 6 with no entry at x=24. The x=0 side column
        // then holds y 24, 30, 36 and 42.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 20));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(6, 20));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(12, 20));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(18, 20));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(30, 20));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 20));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 24));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 30));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 36));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(0, 42));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(12, 14));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(18, 14));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(24, 14));
        // This row sits at y=13 for x 36 and 42, one unit off the y=14 row at x 12, 18 and 24.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 13));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(42, 13));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(27, 17));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(20, 11));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(42, 8));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(36, 8));
        // (30, 7) is one unit off the y=8 row its neighbours use.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(30, 7));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(18, 8));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(12, 8));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(0, 8));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 10));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 10));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(3, 43));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(9, 43));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(15, 43));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(26, 43));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(20, 43));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(38, 43));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(38, 50));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(1, 50));
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFence, new Vector2(44, 50));

        //Towers
        AddEnemyBuilding(l, EnemyBuildingType.GoblinMultiMortar, new Vector2(23, 36), UnitDirection.None, 2);
        // These towers pass UnitDirection.None and 2, where level 73's buildings pass a facing and
        // 5.
        AddEnemyBuilding(l, EnemyBuildingType.GoblinFireballTower, new Vector2(6, 38), UnitDirection.None, 2);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinArcherTower, new Vector2(12, 55), UnitDirection.None, 2);
        AddEnemyBuilding(l, EnemyBuildingType.GoblinArcherTower, new Vector2(1, 55), UnitDirection.None, 2);

        //Spawns
        AddEnemyBuilding(l, EnemyBuildingType.GoblinBatBase, new Vector2(40, 60), UnitDirection.None, 3, CreateEnemy(EnemyType.GoblinBat, 3, EnemyAiType1.Agressive));

        //Traps
        AddEnemyTrap(l, EnemyTrapType.GoblinStake, new Vector2(37, 29));

        //Units
        AddEnemy(l, EnemyType.GoblinSword, new Vector2(26, 57), 5, EnemyAiType1.Agressive);
        // Each unit passes 5 and Agressive. The GoblinBatBase above instead receives its unit
        // through CreateEnemy(GoblinBat, 3, Agressive) as an extra argument, with 3 where these
        // pass 5.
        AddEnemy(l, EnemyType.GoblinKnife, new Vector2(22, 60), 5, EnemyAiType1.Agressive);
        AddEnemy(l, EnemyType.GoblinKnife, new Vector2(30, 60), 5, EnemyAiType1.Agressive);

        // As in level 73, Save ends the method once all placements are made.
        Save(l);
    }
    #endregion
}
