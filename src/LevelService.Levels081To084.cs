/*
 * Defines the layouts of levels 81 to 84 as private methods of the partial LevelService singleton.
 * Each method runs the same sequence: it constructs a Level whose first argument matches the
 * method's number, replaces it with whatever LevelTextsAdder returns, and places buildings, traps
 * and enemies at literal Vector2 positions through the shared Add helpers. It then passes the
 * finished level to Save. The methods share no state of their own. Most placements come in pairs
 * whose x values sum to 44 or 45, so each map mirrors about a centre near x=22.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Builds level 81: an L-shaped fence barrier on the left, rows of bat bases and goblin bases
    /// higher up, two brutes and a diamond of campfires.
    /// </summary>
    private void Level081()
    {
        // The first argument, 81, matches the method name. The other constructor arguments are
        // passed through as literals and differ between levels, for example 55 here against 40 in
        // level 82.
        var level = new Level(81, 55, LevelType.Classic, 27, 28, 28, 5);

        // The result is assigned back to level, so every later Add call and Save act on the object
        // LevelTextsAdder returns rather than the one just constructed.
        level = LevelTextsAdder(level);

        AddEnemyBuilding(level,EnemyBuildingType.GoblinAirThrower,new Vector2(8 ,20 ),UnitDirection.Down,5);
        AddEnemyTrap(level,EnemyTrapType.GoblinSlider,new Vector2(2,14),UnitDirection.Down,1);

        // The FenceSide pieces form a column at x=12 from y=2 to y=20, first 2 apart and then 4
        // apart. At y=22 a row of GoblinFence pieces continues to the right.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(12 ,2 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(12 ,4 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(12 ,8 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(12 ,12 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(12 ,16 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(12 ,20 ),UnitDirection.None,1);
        // This row steps by 4 in x from 14 to 42, and its last piece at 44 sits only 2 units after
        // the one before it.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(14 ,22 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(18 ,22 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(22 ,22 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(26 ,22 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(30 ,22 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(34 ,22 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(38 ,22 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(42 ,22 ),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(44 ,22 ),UnitDirection.None,1);
        
        AddEnemyTrap(level,EnemyTrapType.GoblinHole,new Vector2(40,10),UnitDirection.None,1);


        // Each base here gets an enemy from CreateEnemy. In every such call in this file, the
        // number given to CreateEnemy equals the building's own last argument, here 3 and 3. These
        // three bases stand at y=25, 10 apart in x.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBatBase,new Vector2(22, 25),UnitDirection.Down,3,CreateEnemy(EnemyType.GoblinBat , 3, EnemyAiType1.Agressive));
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBatBase,new Vector2(32, 25),UnitDirection.Down,3,CreateEnemy(EnemyType.GoblinBat , 3, EnemyAiType1.Agressive));
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBatBase,new Vector2(42, 25),UnitDirection.Down,3,CreateEnemy(EnemyType.GoblinBat , 3, EnemyAiType1.Agressive));
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBase,new Vector2(42,32),UnitDirection.Down,3);
        // Together with the bat base at x=22 added further down, these form a second row at y=50
        // with x values 6, 22 and 38, spaced 16 apart.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBatBase,new Vector2(6, 50),UnitDirection.Down,3,CreateEnemy(EnemyType.GoblinBat , 3, EnemyAiType1.Agressive));
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBatBase,new Vector2(38, 50),UnitDirection.Down,3,CreateEnemy(EnemyType.GoblinBat , 3, EnemyAiType1.Agressive));
        
        // The goblin bases at x=16 and x=28 sum to 44, so they mirror each other about x=22.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBase,new Vector2(16,56),UnitDirection.None,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBase,new Vector2(28,56),UnitDirection.None,5);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBatBase,new Vector2(22, 50),UnitDirection.Down,3,CreateEnemy(EnemyType.GoblinBat , 3, EnemyAiType1.Agressive));
        
        AddEnemy(level,EnemyType.GoblinBrute,new Vector2(2,28),5,EnemyAiType1.Agressive);
        AddEnemy(level,EnemyType.GoblinBrute,new Vector2(10,28),5,EnemyAiType1.Agressive);
        
        // The four campfires are offset from the point (23,42) by 3 in x or 2 in y, one on each
        // side, which gives a diamond.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinCampFire,new Vector2(20,42),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinCampFire,new Vector2(23,44),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinCampFire,new Vector2(26,42),UnitDirection.None,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinCampFire,new Vector2(23,40),UnitDirection.None,1);

        // Save is called only after every placement, so it receives the level with all its
        // contents.
        Save(level);
    }

    /// <summary>
    /// Builds level 82: two mortars at the far edge, plus knife bases, bat bases and archer towers
    /// in mirrored pairs. A single goblin base sits in the middle, and five bombers stand in a
    /// line.
    /// </summary>
    private void Level082()
    {
        var level = new Level(82, 40, LevelType.Classic, 28, 28, 28, 5);

        level = LevelTextsAdder(level);
        
        // The mortars at x=8 and x=37 sum to 45, as do the bat bases (4 and 41) and the archer
        // towers (18 and 27). This level therefore mirrors about x=22.5, while levels 83 and 84
        // use x=22.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinMortar,new Vector2(8,58),UnitDirection.Down,3);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinMortar,new Vector2(37,58),UnitDirection.Down,3);
        
        // The knife bases sit at y=16 on x=6, 22 and 38, 16 apart. Each gets a GoblinKnife from
        // CreateEnemy with 2, matching the base's own 2.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinKnifeBase,new Vector2(6,16),UnitDirection.None,2,CreateEnemy(EnemyType.GoblinKnife ,2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level,EnemyBuildingType.GoblinKnifeBase,new Vector2(22,16),UnitDirection.None,2,CreateEnemy(EnemyType.GoblinKnife , 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level,EnemyBuildingType.GoblinKnifeBase,new Vector2(38,16),UnitDirection.None,2,CreateEnemy(EnemyType.GoblinKnife , 2, EnemyAiType1.Agressive));
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBatBase,new Vector2(4, 48),UnitDirection.Down,2,CreateEnemy(EnemyType.GoblinBat , 2, EnemyAiType1.Agressive));
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBatBase,new Vector2(41, 48),UnitDirection.Down,2,CreateEnemy(EnemyType.GoblinBat , 2, EnemyAiType1.Agressive));
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinArcherTower,new Vector2(18,45),UnitDirection.None,2);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinArcherTower,new Vector2(27,45),UnitDirection.None,2);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBase,new Vector2(22,60),UnitDirection.None,3);
        
        // The five bombers stand on y=32 from x=6 to x=38 in steps of 8. Unlike the bases above,
        // they are added directly as enemies with 1 as their number argument.
        AddEnemy(level,EnemyType.GoblinBomber,new Vector2(6,32),1,EnemyAiType1.Agressive);
        AddEnemy(level,EnemyType.GoblinBomber,new Vector2(14,32),1,EnemyAiType1.Agressive);
        AddEnemy(level,EnemyType.GoblinBomber,new Vector2(22,32),1,EnemyAiType1.Agressive);
        AddEnemy(level,EnemyType.GoblinBomber,new Vector2(30,32),1,EnemyAiType1.Agressive);
        AddEnemy(level,EnemyType.GoblinBomber,new Vector2(38,32),1,EnemyAiType1.Agressive);
        Save(level);
    }
    
    /// <summary>
    /// Builds level 83: two fence columns enclose a central lane, with turrets on both sides aimed
    /// into it and mines zig-zagging down it. Towers and brutes guard the outer edges, and the main
    /// building stands at the far end.
    /// </summary>
    private void Level083()
    {
        var level = new Level(83, 30, LevelType.Classic, 28, 28, 29, 5);

        level = LevelTextsAdder(level);
        
        // Eleven FenceSide pieces run at x=15 from y=4 to y=44 in steps of 4. The column at x=29
        // further down mirrors it about x=22.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,4f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,8f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,12f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,16f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,20f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,24f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,28f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,32f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,36f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,40f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(15f,44f),UnitDirection.Down,1);
        
        // The fences at x=0 to 12 on y=48 extend the wall from the x=15 column out to the left
        // edge. The row from x=32 to 44 does the same on the right.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(0,48),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(4,48),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(8,48),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(12,48),UnitDirection.Down,1);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,4f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,8f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,12f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,16f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,20f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,24f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,28f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,32f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,36f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,40f),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(29f,44f),UnitDirection.Down,1);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(32,48),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(36,48),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(40,48),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(44,48),UnitDirection.Down,1);
        
        // Turrets at x=35 face Left and those at x=9 face Right, so both sides point toward the
        // lane between the fence columns. On each side y runs from 6 to 46 in steps of 5, with air
        // throwers filling 26 to 36 and flame throwers everywhere else.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(35,6),UnitDirection.Left,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(35,11),UnitDirection.Left,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(35,16),UnitDirection.Left,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(35,21),UnitDirection.Left,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(35,41),UnitDirection.Left,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(35,46),UnitDirection.Left,5);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinAirThrower,new Vector2(35,26),UnitDirection.Left,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinAirThrower,new Vector2(35,31),UnitDirection.Left,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinAirThrower,new Vector2(35,36),UnitDirection.Left,5);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(9,6),UnitDirection.Right,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(9,11),UnitDirection.Right,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(9,16),UnitDirection.Right,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(9,21),UnitDirection.Right,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(9,41),UnitDirection.Right,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFlameThrower,new Vector2(9,46),UnitDirection.Right,5);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinAirThrower,new Vector2(9,26),UnitDirection.Right,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinAirThrower,new Vector2(9,31),UnitDirection.Right,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinAirThrower,new Vector2(9,36),UnitDirection.Right,5);
        
        // The archer and fireball towers sit at x=1 and x=43, outside the fence columns, and their
        // x values also sum to 44.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinArcherTower,new Vector2(1,50),UnitDirection.None,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinArcherTower,new Vector2(43,50),UnitDirection.None,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFireballTower,new Vector2(1,43),UnitDirection.None,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFireballTower,new Vector2(43,43),UnitDirection.None,5);
        
        // These two brutes are the only enemies in this file that use EnemyAiType1.Guard. Every
        // other AddEnemy and CreateEnemy call passes Agressive.
        AddEnemy(level,EnemyType.GoblinBrute,new Vector2(1,35),5,EnemyAiType1.Guard);
        AddEnemy(level,EnemyType.GoblinBrute,new Vector2(43,35),5,EnemyAiType1.Guard);
        
        // The eight mines alternate between x=18 and x=26 while y climbs by 6 from 3 to 45. Each
        // mine lies 4 units from the lane centre at x=22.
        AddEnemyTrap(level,EnemyTrapType.GoblinMine01,new Vector2(18,3),UnitDirection.None,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinMine01,new Vector2(26,9),UnitDirection.None,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinMine01,new Vector2(18,15),UnitDirection.None,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinMine01,new Vector2(26,21),UnitDirection.None,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinMine01,new Vector2(18,27),UnitDirection.None,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinMine01,new Vector2(26,33),UnitDirection.None,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinMine01,new Vector2(18,39),UnitDirection.None,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinMine01,new Vector2(26,45),UnitDirection.None,1);
        
        // The main building stands on x=22, the line every mirrored pair in this level balances
        // around. Its y of 61 puts it beyond the fence rows at y=48.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinMainBuilding,new Vector2(22,61),UnitDirection.None,5);

        Save(level);
    }

    /// <summary>
    /// Builds level 84: the main building sits behind a gapped fence wall, with two more fence rows
    /// below it. The level also has archer trenches, two bomber bases, a tree and a line of stakes.
    /// </summary>
    private void Level084()
    {
        var level = new Level(84, 30, LevelType.Classic, 28, 29, 29, 5);

        level = LevelTextsAdder(level);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinMainBuilding,new Vector2(22f, 46f) ,UnitDirection.None,4);

        // The row at y=52 covers x=0 to 16 and x=28 to 44 in steps of 4. This leaves x=20 to 24
        // open in line with the main building at x=22, which sits between this row and the one at
        // y=42.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(0,52),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(4,52),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(8,52),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(12,52),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(16,52),UnitDirection.Down,1);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(28,52),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(32,52),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(36,52),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(40,52),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(44,52),UnitDirection.Down,1);
        
        // The rows at y=42 and y=30 each hold eight fences from x=8 to x=36 in steps of 4. The
        // FenceSide pieces below stand just outside these ends, at x=6 and x=38.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(8,42),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(12,42),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(16,42),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(20,42),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(24,42),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(28,42),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(32,42),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(36,42),UnitDirection.Down,1);
        
        // Every FenceSide piece in this level comes in a pair at x=6 and x=38, which sum to 44 and
        // mirror about x=22.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(6,38),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(38,38),UnitDirection.Down,1);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(6,16),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(6,12),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(6,8),UnitDirection.Down,1);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(38,16),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(38,12),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFenceSide,new Vector2(38,8),UnitDirection.Down,1);
        
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(8,30),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(12,30),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(16,30),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(20,30),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(24,30),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(28,30),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(32,30),UnitDirection.Down,1);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinFence,new Vector2(36,30),UnitDirection.Down,1);
        
        // The trenches at y=56 sit at x=6, 22 and 38, 16 apart. The two at y=36 use x=14 and x=30,
        // the midpoints between them.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinArcherTrench,new Vector2(6,56),UnitDirection.None,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinArcherTrench,new Vector2(22,56),UnitDirection.None,5);
        AddEnemyBuilding(level,EnemyBuildingType.GoblinArcherTrench,new Vector2(38,56),UnitDirection.None,5);
        

        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTrench,new Vector2(14 ,36),UnitDirection.None,5);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinArcherTrench,new Vector2(30 ,36),UnitDirection.None,5);
        
        // Each bomber base gets a GoblinBomber from CreateEnemy with 3, matching the base's own 3.
        // Their x values, 13 and 31, sum to 44.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBomberBase,new Vector2(13,15),UnitDirection.None,3,CreateEnemy(EnemyType.GoblinBomber , 3, EnemyAiType1.Agressive));
        AddEnemyBuilding(level,EnemyBuildingType.GoblinBomberBase,new Vector2(31,15),UnitDirection.None,3,CreateEnemy(EnemyType.GoblinBomber , 3, EnemyAiType1.Agressive));
        
        // Apart from the main building and the middle trench, the tree is the only placement in
        // this level on the centre line x=22.
        AddEnemyBuilding(level,EnemyBuildingType.GoblinTree02,new Vector2(22 ,12), UnitDirection.None, 1);
        
        // Six stakes run along y=24 from x=2 to x=42 in steps of 8, all facing Left. They lie
        // between the fence row at y=30 and the bomber bases at y=15.
        AddEnemyTrap(level,EnemyTrapType.GoblinStake,new Vector2(2,24),UnitDirection.Left,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinStake,new Vector2(10,24),UnitDirection.Left,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinStake,new Vector2(18,24),UnitDirection.Left,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinStake,new Vector2(26,24),UnitDirection.Left,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinStake,new Vector2(34,24),UnitDirection.Left,1);
        AddEnemyTrap(level,EnemyTrapType.GoblinStake,new Vector2(42,24),UnitDirection.Left,1);
        
        Save(level);
    }
}
