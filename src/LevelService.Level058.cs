/*
 * Defines one hard-coded level as part of the partial LevelService. A single private method
 * creates a Level, runs it through LevelTextsAdder, and fills it through the shared Add helpers
 * with fences, a main building, enemies, traps and trees. It then hands the result to Save. The
 * only state is the local level object passed to every call, so Save has to stay the last step.
 * UnityEngine is imported for Vector2, which gives every placement coordinate. Most fence rows and
 * side columns are mirrored around the main building at (22, 45).
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService> {
    #region Methods

    /// <summary>
    /// Every element is added through the same level reference, so the calls can be reordered
    /// freely, with one rule: Save must come after all of them. This method takes no arguments and
    /// returns nothing; its only effect is what Save does with the finished level.
    /// </summary>
    private void Level058() {
        // The constructor's numeric arguments are passed as literals and their meaning lives in
        // Level; change them only alongside that type.
        Level level = new Level(58, 45, LevelType.Classic, 20, 20, 20, 5);
        // The result is assigned back to level, so whatever LevelTextsAdder returns is the object
        // every later call fills and Save receives. Keep this step before any Add call so those
        // additions go to the returned object.
        level = LevelTextsAdder(level);

        // AddFence takes two plain numbers here, unlike the Vector2 placements below, so these are
        // not coordinates in the same form.
        AddFence(level, 22, 5);
        // The main building sits at (22, 45), the centre of the fence layout. The fence rows at y
        // = 39 and 51 lie six units either side of it, 34 and 56 lie eleven away, and 29 and 61
        // lie sixteen away. Moving it without shifting the rings breaks that symmetry.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 45), UnitDirection.None, 5);

        // The GoblinFence rows use a step of 5 along x. This inner row spans x = 12 to 32 and
        // mirrors the row at y = 51 across y = 45.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 39));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 39));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 39));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27, 39));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 39));

        // This middle row widens to seven pieces, x = 7 to 37, matching the row at y = 56.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7, 34));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 34));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 34));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 34));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27, 34));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 34));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(37, 34));

        // The outer row at y = 29 has the same seven pieces plus two end pieces at (1, 27) and
        // (43, 27). Those two coordinates are also given to GoblinMine02 traps further down, so
        // editing one does not move the other.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(1, 27));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7, 29));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 29));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 29));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 29));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27, 29));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 29));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(37, 29));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(43, 27));

        // The rows at y = 51, 56 and 61 form the back half of the ring, each matching its front
        // counterpart in x span.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 51));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 51));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 51));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27, 51));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 51));

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7, 56));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 56));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 56));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 56));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27, 56));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 56));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(37, 56));

        // This row at y = 61 has no front mirror at y = 29 with the same shape, because the front
        // row also carries the two end pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(7, 61));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, 61));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(17, 61));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(22, 61));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(27, 61));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, 61));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(37, 61));

        // GoblinFenceSide pieces form vertical columns with a step of 5 along y. This column at x
        // = 29 and the one at x = 15 both run y = 35 to 55 and sit seven units either side of x =
        // 22.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 35));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 40));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 45));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 50));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(29, 55));

        // The columns at x = 34 and x = 10 sit twelve units either side of the centre and run y =
        // 30 to 60.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 30));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 35));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 40));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 45));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 50));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 55));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(34, 60));

        // The columns at x = 39 and x = 5 sit seventeen units either side and also run y = 30 to
        // 60, forming the outermost vertical walls.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 30));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 35));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 40));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 45));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 50));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 55));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(39, 60));

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 35));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 40));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 45));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 50));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 55));

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 30));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 35));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 40));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 45));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 50));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 55));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(10, 60));

        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5, 30));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5, 35));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5, 40));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5, 45));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5, 50));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5, 55));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(5, 60));

        // This front line at y = 24 has a gap between x = 15 and 30 around the centre. The sling
        // enemies below stand in the same row, in the spaces between these pieces.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(4, 24));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 24));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(15, 24));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 24));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 24));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceSide, new Vector2(41, 24));

        // The fourth AddEnemy argument is the same for each enemy type in this level: slings get
        // 2, archers 5, bombers 1, brutes 1 and swords 5. Keep new enemies of a type consistent
        // unless a different value is intended.
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(1, 24), 2, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(6, 24), 2, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(12, 24), 2, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(33, 24), 2, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(38, 24), 2, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinSling, new Vector2(43, 24), 2, EnemyAiType1.Guard);
        // An archer at (7, 31) and another at (36, 31) flank each row of bombers. All of the units
        // in these rows use the Guard AI.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(7, 31), 5, EnemyAiType1.Guard);

        // The bombers at y = 31 sit between the fence rows at y = 29 and 34.
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(13, 31), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(18, 31), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 31), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(26, 31), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(30, 31), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(36, 31), 5, EnemyAiType1.Guard);


        // Several enemies in this row share coordinates with GoblinFence pieces, for example (7,
        // 56) and (22, 56). The same happens at y = 51 further down, so moving one does not move
        // the other.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(7, 56), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(13, 56), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(18, 56), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 56), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(26, 56), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(30, 56), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(36, 56), 5, EnemyAiType1.Guard);

        // The inner rings at y = 36 and 51 have three bombers each between archers at x = 12 and
        // 31, one fewer than the outer rows.
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 36), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(18, 36), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 36), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(26, 36), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(31, 36), 5, EnemyAiType1.Guard);

        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(12, 51), 5, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(18, 51), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(22, 51), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinBomber, new Vector2(26, 51), 1, EnemyAiType1.Guard);
        AddEnemy(level, EnemyType.GoblinArcher, new Vector2(31, 51), 5, EnemyAiType1.Guard);

        // Each column of GoblinMine02 traps at x = 1 and x = 43 runs up the outer edge with a step
        // of 5 along y. The x = 1 column starts on the same coordinate as the end piece of the
        // fence row.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(1, 27));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(1, 32));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(1, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(1, 42));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(1, 47));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(1, 52));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(1, 57));

        // The GoblinMine03 columns at x = 7 and x = 37 run y = 32 to 52 inside the outermost side
        // walls.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(7, 32));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(7, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(7, 42));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(7, 47));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(7, 52));

        // The pair of GoblinMine01 traps at x = 12 and the pair at x = 31 sit at y = 43 and 46,
        // level with the main building.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(12, 43));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(12, 46));

        // This column mirrors the x = 1 column. At y = 46 it breaks the step of 5 that the other
        // positions follow, so check it before changing the spacing.
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(43, 27));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(43, 32));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(43, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(43, 42));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(43, 46));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(43, 52));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine02, new Vector2(43, 57));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(37, 32));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(37, 37));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(37, 42));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(37, 47));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine03, new Vector2(37, 52));

        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(31, 43));
        AddEnemyTrap(level, EnemyTrapType.GoblinMine01, new Vector2(31, 46));

        // The GoblinHole traps at y = 17 lie in front of the fenced area, two on each side of the
        // central gap.
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(3, 17));
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(11, 17));
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(34, 17));
        AddEnemyTrap(level, EnemyTrapType.GoblinHole, new Vector2(42, 17));

        // These two brutes and the two sword enemies below are the only units using the Agressive
        // AI. All of them stand at x = 19 and 25, inside the open lane between the tree blocks.
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(19, 16), 1, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBrute, new Vector2(25, 16), 1, EnemyAiType1.Agressive);

        // The GoblinTree02 blocks at y = 15 and 10 leave a gap from x = 16 to 29. The enemies at x
        // = 19 and 25 stand in that gap.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2, 15));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(9, 15));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(16, 15));

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(29, 15));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(36, 15));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(43, 15));

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(2, 10));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(9, 10));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(16, 10));

        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(29, 10));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(36, 10));
        AddEnemyBuilding(level, EnemyBuildingType.GoblinTree02, new Vector2(43, 10));

        // The sword enemies at y = 25 sit in the same gap of the front fence line that the y = 24
        // pieces leave open.
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(19, 25), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinSword, new Vector2(25, 25), 5, EnemyAiType1.Agressive);

        // Save runs once, after every Add call, so the level passed to it already holds all the
        // elements listed above.
        Save(level);
    }

    #endregion
}
