/*
 * Builds one fixed level and saves it, with every placement written out as a literal call rather
 * than generated by a loop. Level125 creates a Level and passes it through LevelTextsAdder. It
 * then places one main building, five mortars, 73 camp fires and 24 bats through AddEnemyBuilding
 * and AddEnemy, and finally hands the level to Save. Every placement call receives the same level
 * variable, which is the only state these steps share. Save must run after the placements so that
 * it gets the level with all of them applied.
 */
using System;
using Facebook.Unity;
using Object = UnityEngine.Object;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// Fills in the layout for one level. The method takes no input, and every value it uses is a
    /// literal, so each call produces the same layout. Changing the map means editing coordinates
    /// here directly; nothing derives them from a pattern.
    /// </summary>
    private void Level125()
    {
        // The 125 matches the number in the method's name. The expression 42 + 1 evaluates to 43,
        // one more than the two arguments before it. The remaining numbers are passed through as
        // they stand.
        Level level = new Level(125, 70f, LevelType.Classic, 42, 42, 42 + 1, 5);

        // The return value is assigned back to level, so every later call works on whatever
        // instance LevelTextsAdder returns rather than on the one just constructed. Dropping the
        // assignment would break that link if the returned object is a different instance.
        level = LevelTextsAdder(level);

        // The main building and the mortars below are the only buildings here passed 5 in the
        // fifth argument; every camp fire gets 1. All building calls pass null and the None values
        // for the other arguments, so they differ only in type, position and that number.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMainBuilding, new Vector2(35f, 60f), UnitDirection.None, 5, null, WayPointDirection.None);
        // The five mortars form an L shape. Three sit at x = 26 with y stepping down by 6 (64, 58,
        // 52). The row then continues along y = 52 with x stepping by 8 (26, 34, 42). The main
        // building at (35, 60) sits inside the corner of that L.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(26f, 64f), UnitDirection.None, 5, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(26f, 58f), UnitDirection.None, 5, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(26f, 52f), UnitDirection.None, 5, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(34f, 52f), UnitDirection.None, 5, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinMortar, new Vector2(42f, 52f), UnitDirection.None, 5, null, WayPointDirection.None);
        #region FIRE 1
        // The region holds seven rows of camp fires at y = 5, 12, 19, 26, 33, 40 and 47, seven
        // apart. Each row has nine fires taken from x = 0, 5, 10 … 40 plus 44, with one x value
        // left out. The missing x moves left by 5 from row to row: 40 in the first row, then 35,
        // 30, 25, 20, 15 and finally 10. The region also contains the bats placed between these
        // rows.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(5f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(10f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(25f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(44f, 5f), UnitDirection.None, 1, null, WayPointDirection.None);
        // Each bat row sits 5 above a fire row (y = 10, 17, 24, 31, 38, 45) and holds four bats.
        // Every bat row includes x = 5 and x = 44, plus two of 15, 25 and 35. All bats get 5 and
        // the Agressive AI value.
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(5f, 10f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(15f, 10f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(25f, 10f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(44f, 10f), 5, EnemyAiType1.Agressive);
        // In the second fire row the missing x is 35. The x = 40 position, absent from the row at
        // y = 5, is present here.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(5f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(10f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(25f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(40f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(44f, 12f), UnitDirection.None, 1, null, WayPointDirection.None);
        // The bats at y = 10 and y = 17 both use x = 5, 15, 25 and 44, leaving 35 out.
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(5f, 17f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(15f, 17f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(25f, 17f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(44f, 17f), 5, EnemyAiType1.Agressive);
        // In the third fire row the missing x is 30.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(5f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(10f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(25f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(40f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(44f, 19f), UnitDirection.None, 1, null, WayPointDirection.None);
        // From y = 24 the bats at x = 25 move to x = 35, and the y = 31 row repeats this set.
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(5f, 24f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(15f, 24f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(35f, 24f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(44f, 24f), 5, EnemyAiType1.Agressive);
        // In the fourth fire row the missing x is 25.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(5f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(10f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(40f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(44f, 26f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(5f, 31f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(15f, 31f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(35f, 31f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(44f, 31f), 5, EnemyAiType1.Agressive);
        // In the fifth fire row the missing x is 20.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(5f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(10f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(25f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(40f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(44f, 33f), UnitDirection.None, 1, null, WayPointDirection.None);
        // At y = 38 and y = 45 the bat sets change again: x = 15 is left out and 25 returns,
        // giving 5, 25, 35 and 44.
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(5f, 38f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(25f, 38f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(35f, 38f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(44f, 38f), 5, EnemyAiType1.Agressive);
        // In the sixth fire row the missing x is 15.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(5f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(10f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(25f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(40f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(44f, 40f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(5f, 45f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(25f, 45f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(35f, 45f), 5, EnemyAiType1.Agressive);
        AddEnemy(level, EnemyType.GoblinBat, new Vector2(44f, 45f), 5, EnemyAiType1.Agressive);
        // The last fire row, at y = 47, leaves out x = 10. After it, the fires switch from rows to
        // columns.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(0f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(5f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(25f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(30f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(35f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(40f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(44f, 47f), UnitDirection.None, 1, null, WayPointDirection.None);
        // Five fires run up x = 20 from y = 51 to y = 67 in steps of 4. The next five run the same
        // y values at x = 15. The two columns lie left of the mortars at x = 26. Together with the
        // 63 row fires, they bring the camp fire count to 73.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 51f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 55f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 59f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 63f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(20f, 67f), UnitDirection.None, 1, null, WayPointDirection.None);
        // This is the second column, at x = 15, with the same y values 51, 55, 59, 63 and 67 as
        // the x = 20 column.
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 51f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 55f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 59f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 63f), UnitDirection.None, 1, null, WayPointDirection.None);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinCampFire, new Vector2(15f, 67f), UnitDirection.None, 1, null, WayPointDirection.None);
        #endregion
        // Save comes after every placement call, so it receives the level with all buildings and
        // bats already added. Moving it above any of those calls would hand it the level before
        // that placement had run.
        Save(level);
    }
}
