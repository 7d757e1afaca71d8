/*
 * Builds levels 69 to 72 as four methods of the partial LevelService singleton, and each method
 * follows the same steps on its own local Level. It constructs the Level with its number and
 * settings, passes it through LevelTextsAdder and keeps the returned instance, then places fences,
 * enemy buildings, traps and enemies at Vector2 positions through the shared Add helpers, and ends
 * with Save. Every x coordinate used stays within 0 to 44. Many placements come in pairs on the
 * same row, on opposite sides of x 22.
 */
using UnityEngine;

// LevelService builds the levels of the game.
public partial class LevelService : Singleton<LevelService> {
    // Level069 creates level 69 and saves it.
    private void Level069() {
        // The first argument matches the method's number, 69 here. The other constructor arguments
        // change only slightly between the four levels and exist only as literals in this call, so
        // this call is the one place to edit a level's settings.
        Level _Level = new Level(69, 35, LevelType.Classic, 23, 24, 24, 5);
        // The returned Level replaces the local reference, so every placement below goes to
        // whatever instance LevelTextsAdder hands back, not necessarily the one just constructed.
        _Level = LevelTextsAdder(_Level);

        // This level calls AddFence before any building, while Level071 and Level072 call it after
        // placing the main building. All three levels that call it pass the same arguments, 50 and
        // 1.
        AddFence(_Level, 50, 1);
        // The main building sits at x 22, centred between the mortars at x 12 and 32. Its integer
        // argument is 2, the mortars use 3 and the fireball towers use 4.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 61), UnitDirection.None, 2, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMortar, new Vector2(12, 55), UnitDirection.None, 3, null, WayPointDirection.None);
        // This is the only Guard enemy in the level. It stands on row y 55 between the two
        // mortars, 10 units from each.
        AddEnemy(_Level, EnemyType.GoblinArcher, new Vector2(22, 55), 1, EnemyAiType1.Guard);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMortar, new Vector2(32, 55), UnitDirection.None, 3, null, WayPointDirection.None);
        // These are the lowest placements in the level: two sliders on row y 7, both pointing Up.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(6, 7), UnitDirection.Up, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(39, 7), UnitDirection.Up, 1);
        // Fence pieces at the two edges, x 0 and x 44, on row y 12. Fence-side pieces follow on
        // row y 14 in the pairs 3/42 and 9/36, and the x values of each pair add to 45.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(0, 12), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(3, 14), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(44, 12), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(42, 14), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(9, 14), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(36, 14), UnitDirection.None, 1, null, WayPointDirection.None);
        // On row y 18 the sliders face each other, Right from x 11 and Left from x 33.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(11, 18), UnitDirection.Right, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(33, 18), UnitDirection.Left, 1);
        // These pieces pair up around x 22: fence sides at x 19/25 on y 19, then fences at x 17/27
        // on y 22, which are 3 and 5 units off the centre.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(25, 19), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(19, 19), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(27, 22), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(17, 22), UnitDirection.None, 1, null, WayPointDirection.None);
        // On row y 26 the directions reverse the y 18 pattern: the slider at x 14 points Left and
        // the one at x 30 points Right.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(14, 26), UnitDirection.Left, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(30, 26), UnitDirection.Right, 1);
        // One fence side sits on x 22 itself. The columns x 6 and x 38 each get a piece on row y
        // 29 and another on row y 34.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(22, 29), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 29), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 29), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(6, 34), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 34), UnitDirection.None, 1, null, WayPointDirection.None);
        // Edge sliders at x 0 and x 44 point Up from row y 30, sharing their columns with the edge
        // fences placed on row y 12.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(0, 30), UnitDirection.Up, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(44, 30), UnitDirection.Up, 1);
        // On row y 41 the sliders point inward again, Right from x 5 and Left from x 38.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(5, 41), UnitDirection.Right, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(38, 41), UnitDirection.Left, 1);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(13, 42), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(30, 42), UnitDirection.None, 1, null, WayPointDirection.None);
        // Two archers with the Agressive AI value stand on row y 15 at the edge columns x 0 and x
        // 44, just above the row y 12 fences at those columns.
        AddEnemy(_Level, EnemyType.GoblinArcher, new Vector2(0, 15), 1, EnemyAiType1.Agressive);
        AddEnemy(_Level, EnemyType.GoblinArcher, new Vector2(44, 15), 1, EnemyAiType1.Agressive);
        // The two fireball towers have no mirrored partner. The one at (30, 10) and the one at
        // (11, 33) sit on different rows and sides.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFireballTower, new Vector2(30, 10), UnitDirection.None, 4, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFireballTower, new Vector2(11, 33), UnitDirection.None, 4, null, WayPointDirection.None);
        // Save is the final step, so any new placement for this level belongs above it.
        Save(_Level);
    }

    // Level070 creates level 70 and saves it.
    private void Level070() {
        // Level 70 never calls AddFence, so the fences in this level come only from the
        // GoblinFence buildings placed below.
        Level _Level = new Level(70, 40, LevelType.Classic, 24, 24, 24, 5);
        _Level = LevelTextsAdder(_Level);

        // This main building is off-centre at x 11, while the other three levels place theirs at x
        // 22. Its integer argument is 3.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMainBuilding, new Vector2(11, 56), UnitDirection.None, 3, null, WayPointDirection.None);
        // Seven GoblinFence pieces run along row y 37 from x 0 to x 24 in steps of 4. No fence is
        // placed on that row beyond x 24.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(0, 37), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(4, 37), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(8, 37), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(12, 37), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(16, 37), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(20, 37), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(24, 37), UnitDirection.None, 1, null, WayPointDirection.None);
        // Two trees face Left at x 42, on rows y 37 and y 15. The y 15 tree has exactly the same
        // position as the first mine below.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinTree01, new Vector2(42, 37), UnitDirection.Left, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinTree01, new Vector2(42, 15), UnitDirection.Left, 1, null, WayPointDirection.None);
        // Five mines run up column x 42 from y 15 to y 28 with gaps of 3 or 4, and their types
        // alternate 01, 03, 02, 03, 02.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinMine01, new Vector2(42, 15), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinMine03, new Vector2(42, 18), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinMine02, new Vector2(42, 22), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinMine03, new Vector2(42, 25), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinMine02, new Vector2(42, 28), UnitDirection.None, 1);
        // Three columns of fence-side pieces stand at x 11, 26 and 38. Each column runs from y 34
        // down to y 14 in steps of 4, which gives six pieces per column and eighteen in all.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 34), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 30), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 26), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 22), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 18), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(11, 14), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 34), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 30), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 26), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 22), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 18), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(26, 14), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 34), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 30), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 26), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 22), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 18), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFenceSide, new Vector2(38, 14), UnitDirection.None, 1, null, WayPointDirection.None);
        // Four GoblinFence pieces on row y 13 at x 8, 24, 14 and 34. They are listed out of x
        // order, and each position comes only from its vector.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(8, 13), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(24, 13), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(14, 13), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(34, 13), UnitDirection.None, 1, null, WayPointDirection.None);
        // Two sliders point Down on row y 20, at x 7 and x 35.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(7, 20), UnitDirection.Down, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(35, 20), UnitDirection.Down, 1);
        // Twenty-one stakes stand in columns spaced 5 apart in y. Column x 1 has five, from y 12
        // to 32. Columns x 16 and x 22 have four each, from y 14 to 29. Column x 29 has six, from
        // y 14 to 39, and column x 35 has two, at y 31 and 36.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(1, 12), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(1, 17), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(1, 22), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(1, 27), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(1, 32), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(16, 14), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(16, 19), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(16, 24), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(16, 29), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(22, 14), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(22, 19), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(22, 24), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(22, 29), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(29, 14), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(29, 19), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(29, 24), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(29, 29), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(29, 34), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(29, 39), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(35, 31), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinStake, new Vector2(35, 36), UnitDirection.None, 1);
        // The tower at (12, 41) uses integer argument 2. The two towers on row y 60 use 5, and
        // they sit at x 26 and 34, which are not mirrored around x 22.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFireballTower, new Vector2(12, 41), UnitDirection.None, 2, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFireballTower, new Vector2(26, 60), UnitDirection.None, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFireballTower, new Vector2(34, 60), UnitDirection.None, 5, null, WayPointDirection.None);
        // Save ends this level as well, so placements added after this point would not be among
        // those made before saving.
        Save(_Level);
    }

    // Level071 creates level 71 and saves it.
    private void Level071() {
        // Compared with level 69, only the number and the fourth to sixth constructor arguments
        // differ here: 24, 24 and 25.
        Level _Level = new Level(71, 35, LevelType.Classic, 24, 24, 25, 5);
        _Level = LevelTextsAdder(_Level);

        // The first eight flame throwers surround a rectangle from x 14 to 31 and from y 22 to 34.
        // Each side of that rectangle holds two of them sharing one direction: Left at x 14, Right
        // at x 31, Down at y 22 and Up at y 34. Every flame thrower uses integer argument 5.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(14, 31), UnitDirection.Left, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(14, 25), UnitDirection.Left, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(31, 31), UnitDirection.Right, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(31, 25), UnitDirection.Right, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(19, 22), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(25, 22), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(19, 34), UnitDirection.Up, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(25, 34), UnitDirection.Up, 5, null, WayPointDirection.None);
        // Two more flame throwers point Down on row y 38, at x 8 and x 36, outside that rectangle.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(8, 38), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFlameThrower, new Vector2(36, 38), UnitDirection.Down, 5, null, WayPointDirection.None);
        // The two camp fires at (20, 28) and (26, 28) lie inside the rectangle bounded by the
        // flame throwers.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinCampFire, new Vector2(20, 28), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinCampFire, new Vector2(26, 28), UnitDirection.None, 1, null, WayPointDirection.None);
        // Integer argument 1 here is the lowest main-building value among the four levels.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 1, null, WayPointDirection.None);
        // Here AddFence runs after the main building, the reverse of the order used in Level069.
        AddFence(_Level, 50, 1);
        // The multi mortars pair up as x 42/2 on row y 58 and x 36/8 on row y 54, with each pair
        // summing to 44. All four point Down and use 5.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMultiMortar, new Vector2(42, 58), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMultiMortar, new Vector2(36, 54), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMultiMortar, new Vector2(2, 58), UnitDirection.Down, 5, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMultiMortar, new Vector2(8, 54), UnitDirection.Down, 5, null, WayPointDirection.None);
        // The two sides differ: the left edge gets one hole at (2, 24), while the right edge gets
        // two mines at x 43 on rows y 24 and y 28.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(2, 24), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinMine03, new Vector2(43, 24), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinMine02, new Vector2(43, 28), UnitDirection.None, 1);
        // Save completes level 71 after all of the placements above.
        Save(_Level);
    }

    // Level072 creates level 72 and saves it.
    private void Level072() {
        // Level 72 keeps the level-71 settings except the fourth constructor argument, which rises
        // from 24 to 25.
        Level _Level = new Level(72, 35, LevelType.Classic, 24, 25, 25, 5);
        _Level = LevelTextsAdder(_Level);

        // At 5, this main building has the highest integer argument of the four levels.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 60), UnitDirection.None, 5, null, WayPointDirection.None);
        AddFence(_Level, 50, 1);
        // Two fireball towers point Down on row y 42 at the edges, x 2 and x 43. The holes that
        // follow on the same row sit between them at x 16 and x 29.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFireballTower, new Vector2(2, 42), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFireballTower, new Vector2(43, 42), UnitDirection.Down, 1, null, WayPointDirection.None);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(16, 42), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(29, 42), UnitDirection.None, 1);
        // Four holes on row y 32 at x 2, 20, 33 and 42. They are not evenly spaced.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(2, 32), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(20, 32), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(33, 32), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(42, 32), UnitDirection.None, 1);
        // Four spearmen use the Guard AI value on row y 27, three units above the fence row at y
        // 24. They pair up as x 6/40 and x 14/32, and each pair sums to 46.
        AddEnemy(_Level, EnemyType.GoblinSpear, new Vector2(6, 27), 1, EnemyAiType1.Guard);
        AddEnemy(_Level, EnemyType.GoblinSpear, new Vector2(14, 27), 1, EnemyAiType1.Guard);
        AddEnemy(_Level, EnemyType.GoblinSpear, new Vector2(32, 27), 1, EnemyAiType1.Guard);
        AddEnemy(_Level, EnemyType.GoblinSpear, new Vector2(40, 27), 1, EnemyAiType1.Guard);
        // Row y 18 alternates holes at x 2 and 22 with Left sliders at x 10 and 30. Row y 8 has
        // Right sliders at x 14 and 30 and holes at x 22 and 42, so both slider pairs reuse x 30.
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(2, 18), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(10, 18), UnitDirection.Left, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(22, 18), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(30, 18), UnitDirection.Left, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(14, 8), UnitDirection.Right, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(22, 8), UnitDirection.None, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinSlider, new Vector2(30, 8), UnitDirection.Right, 1);
        AddEnemyTrap(_Level, EnemyTrapType.GoblinHole, new Vector2(42, 8), UnitDirection.None, 1);
        // Nine GoblinFence pieces run along row y 24 from x 32 down to x 0 in steps of 4. No fence
        // is placed on that row beyond x 32.
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(32, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(28, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(24, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(20, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(16, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(12, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(8, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(4, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(_Level, EnemyBuildingType.GoblinFence, new Vector2(0, 24), UnitDirection.None, 1, null, WayPointDirection.None);
        // Save closes level 72, keeping the same final step that every level method in this file
        // ends with.
        Save(_Level);
    }
}
