/*
 * Builds a fixed set of game levels in code and keeps each one in Unity's PlayerPrefs as a JSON
 * string under a key made from its id. Start runs CreateLevels, which calls the numbered level
 * builders one after another. Each builder in this file follows the same steps: it constructs a
 * Level and passes it through LevelTextsAdder. It then adds buildings, traps and enemies at grid
 * positions, and finally hands the level to Save. The Read overloads turn stored JSON back into
 * Level objects, either by id from PlayerPrefs or from a file path, and ReadAll gathers ids 1 to
 * 130. ReadNextLevel relies on the shared level field already holding the current level.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

public partial class LevelService : Singleton<LevelService>
{
    /// <summary>
    /// ReadNextLevel reads the level whose id is one higher than this one, so this field must be
    /// set before that call or it throws a NullReferenceException.
    /// </summary>
    public Level level;
    public UserLevel userLevel;
    /// <summary>
    /// Assigned in Start as a folder under Application.persistentDataPath with a trailing slash;
    /// the Read(string) overload takes its full path as given and does not combine it with this
    /// value.
    /// </summary>
    private string rootPath;

    private void Start()
    {
        // Unity calls Start once, before the object's first frame update, so rootPath stays null
        // and no level data is written until this runs.
        rootPath = Application.persistentDataPath + "/Levels/";
        // Rebuilds the levels from code every time Start runs, replacing whatever JSON PlayerPrefs
        // already held under the same keys.
        CreateLevels();
    }

    /// <summary>
    /// Manuel olarak leveller eklendi.
    /// </summary>
    public void CreateLevels()
    {
            // Level001 through Level007 each write one key derived from their own level id and
            // read nothing back, so their relative order does not change what ends up stored.
            Level001();
            Level002();
            Level003();
            Level004();
            Level005();
            Level006();
            Level007();
            Level008();
            Level009();
            Level010();
            Level011();
            Level012();
            Level013();
            Level014();
            Level015();
            Level016();
            Level017();
            Level018();
            Level019();
            Level020();
            Level021();
            Level022();
            Level023();
            Level024();
            Level025();
            Level026();
            Level027();
            Level028();
            Level029();
            Level030();
            Level031();
            Level032();
            Level033();
            Level034();
            Level035();
            Level036();
            Level037();
            Level038();
            Level039();
            Level040();
            Level041();
            Level042();
            Level043();
            Level044();
            Level045();
            Level046();
            Level047();
            Level048();
            Level049();
            Level050();
            Level051();
            Level052();
            Level053();
            Level054();
            Level055();
            Level056();
            Level057();
            Level058();
            Level059();
            Level060();
            Level061();
            Level062();
            Level063();
            Level064();
            Level065();
            Level066();
            Level067();
            Level068();
            Level069();
            Level070();
            Level071();
            Level072();
            Level073();
            Level074();
            Level075();
            Level076();
            Level077();
            Level078();
            Level079();
            Level080();
            Level081();
            Level082();
            Level083();
            Level084();
            Level085();
            Level086();
            Level087();
            Level088();
            Level089();
            Level090();
            Level091();
            Level092();
            Level093();
            Level094();
            Level095();
            Level096();
            Level097();
            Level098();
            Level099();
            Level100();
            Level101();
            Level102();
            Level103();
            Level104();
            Level105();
            Level106();
            Level107();
            Level108();
            Level109();
            Level110();
            Level111();
            Level112();
            Level113();
            Level114();
            Level115();
            Level116();
            Level117();
            Level118();
            Level119();
            Level120();
            Level121();
            Level122();
            Level123();
            Level124();
            Level125();
            Level126();
            Level127();
            Level128();
            Level129();
            Level130();
        }

    #region Save-Read

    /// <summary>
    /// Bir sonraki level'i okur.
    /// </summary>
    public Level ReadNextLevel()
    {
        // Reads by id from PlayerPrefs, not from disk; for example, with level.id equal to 4 this
        // looks up the key built for id 5.
        return Read(level.id + 1);
    }
    /// <summary>
    /// PlayerPrefs. da key value olarak saklar.
    /// </summary>
    public void Save(Level item)
    {
        // The key is the string form of typeof(Level) (the type's full name), then an underscore,
        // the id and ".json", so for id 3 and a Level type with no namespace it is Level_3.json.
        // The suffix is only key text and no file is written. SetString replaces any earlier value
        // under that key, so two levels with the same id keep only the later one. PlayerPrefs.Save
        // is not called here, so Unity persists the data on its own schedule.
        PlayerPrefs.SetString(typeof(Level) + "_" + item.id + ".json", JsonUtility.ToJson(item));
    }
    /// <summary>
    /// PlayerPrefs. dan key value olarak okur.
    /// </summary>
    public Level Read(int id)
    {
        // Builds exactly the same key as Save, so a level round-trips only when the id matches.
        // JsonUtility restores only members Unity can serialize, so anything else Level holds
        // comes back at its default.
        var s = JsonUtility.FromJson<Level>(PlayerPrefs.GetString(typeof(Level) + "_" + id + ".json"));
        return s;
    }
    /// <summary>
    /// Level'i file'dan okur.
    /// </summary>
    public Level Read(string filePath)
    {
        // File.ReadAllText throws if the path is missing or unreadable; nothing is caught here, so
        // the exception reaches the caller.
        return JsonUtility.FromJson<Level>(File.ReadAllText(filePath));
    }
    /// <summary>
    /// Collects the stored levels by calling Read once per id, matching the Level001 to Level130
    /// calls in CreateLevels.
    /// </summary>
    public List<Level> ReadAll()
    {
        List<Level> retval = new List<Level>();

        // The bound 131 is exclusive, giving exactly 130 reads for ids 1 to 130; adding levels
        // means changing this literal as well.
        for (var i = 1; i < 131; i++)
        {
            retval.Add(Read(i));
        }

        // List.Sort with no comparer uses Level's default comparison. It throws
        // InvalidOperationException if Level does not implement IComparable, and otherwise the
        // resulting order is whatever that comparison defines, not the read order.
        retval.Sort();
        return retval;
    }

    #endregion


    #region LevelAdders

    /// <summary>
    /// Lays one horizontal row of seven pieces at height line: plain fences at x 0, 6 and 12, a
    /// gate at x 22, and plain fences at x 32, 38 and 44. The row mirrors around x 22, with pieces
    /// 6 apart and a gap of 10 on each side of the gate. Only the gate receives gateLevelNo, while
    /// the plain pieces always get 1. For example, AddFence(item, 30, 3) puts the gate at (22, 30)
    /// with 3 as its last argument.
    /// </summary>
    private void AddFence(Level level, float line, int gateLevelNo)
    {
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(0, line), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(6, line), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(12, line), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFenceGate, new Vector2(22, line), UnitDirection.None, gateLevelNo);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(32, line), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(38, line), UnitDirection.None, 1);
        AddEnemyBuilding(level, EnemyBuildingType.GoblinFence, new Vector2(44, line), UnitDirection.None, 1);
    }

     #endregion

    #region LevelDesing

    /// <summary>
    /// Every AddEnemyBuilding call in this method comes before Save, because Save turns the level
    /// into JSON at that moment and later additions would not be stored.
    /// </summary>
    private void Level001() {
        // Save keys the stored JSON by item.id, so the id this constructor sets decides which Read
        // call returns this level.
        var item = new Level(1, 120, LevelType.Classic, 1, 1, 1,5);
        // Later calls use the returned Level, so the result is reassigned rather than ignored; it
        // need not be the same object that was passed in.
        item = LevelTextsAdder(item);

            // Bottom row of six fences along y 20, at x 1 to 31 spaced 6 apart.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(1,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(7,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(13,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(19,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(25,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(31,20),UnitDirection.None,1);
         
            // Right-hand column of seven side pieces at x 35, from y 22 to 46 in steps of 4.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(35,22),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(35,26),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(35,30),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(35,34),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(35,38),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(35,42),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(35,46),UnitDirection.None,1);
         

            // Top row at y 50: one fence at x 1, then x 17 to 33 in steps of 4. The stretch with
            // no fence between x 1 and x 17 is where the side columns at x 5 and x 15 run from y
            // 48 down to 36.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(1,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(17,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(21,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(25,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(29,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(33,50),UnitDirection.None,1);
         
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(5,48), UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(5,44),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(5,40),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(5,36),UnitDirection.None,1);
           
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(15,48), UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(15,44),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(15,40),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(15,36),UnitDirection.None,1);


            // The single base sits at (26, 40), between the rows at y 20 and y 50 and left of the
            // column at x 35.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinBase,new Vector2(26,40),UnitDirection.None,1);


            // Serializes the finished layout; pieces added after this line would be missing from
            // PlayerPrefs.
            Save(item);
        }
    private void Level002() {
        var item = new Level(2, 30, LevelType.Classic, 1, 1, 2, 5);
        item = LevelTextsAdder(item);


        // Three bases form a triangle: one at (23, 51) and two at y 44, each 7 units to either
        // side of x 23.
        AddEnemyBuilding(item, EnemyBuildingType.GoblinBase, new Vector2(23, 51), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinBase, new Vector2(16, 44), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinBase, new Vector2(30, 44), UnitDirection.None, 1);

        // Full-width fence row at y 40 from x 0 to 40 in steps of 5, ending at x 44 so the last
        // gap is 4. The bases lie above the row at y 44 and 51, and the main building lies below
        // it at y 30.
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(0, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(5, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(10, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(15, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(20, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(25, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(30, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(35, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(40, 40), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinFence, new Vector2(44, 40), UnitDirection.None, 1);

        AddEnemyBuilding(item, EnemyBuildingType.GoblinMainBuilding, new Vector2(22, 30), UnitDirection.None, 1);

        // Trees and the cactus go through AddEnemyBuilding like the fences, with direction None
        // and last argument 1.
        AddEnemyBuilding(item, EnemyBuildingType.GoblinTree01, new Vector2(12, 55), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinTree01, new Vector2(41, 62), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinTree01, new Vector2(39, 53), UnitDirection.None, 1);

        AddEnemyBuilding(item, EnemyBuildingType.GoblinTree02, new Vector2(31, 59), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinTree02, new Vector2(2, 58), UnitDirection.None, 1);
        AddEnemyBuilding(item, EnemyBuildingType.GoblinCactus02, new Vector2(4, 44), UnitDirection.None, 1);


        Save(item);
    }
    private void Level003() {
        // This level has no fences or bases, only scenery, a main building at (22, 61) and a camp
        // fire at (8, 25).
        var item = new Level(3, 20, LevelType.Classic, 1, 2, 2, 5);
		item = LevelTextsAdder(item);


            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(12,55),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(41,62),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(39,53),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(31,59),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(2,58),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(6,42),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinCactus01,new Vector2(42,38),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinMainBuilding,new Vector2(22,61),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinCampFire,new Vector2(8,25),UnitDirection.None,1);
           

			Save(item);
		}

        private void Level004() {
			var item = new Level(4, 25, LevelType.Classic, 2, 2, 2, 5);
			item = LevelTextsAdder(item);


            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(41,62),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(40,53),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(2,58),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(6,42),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinCactus01,new Vector2(39,40),UnitDirection.None,1);
            // The main building gets 5 as its last argument, while every other piece in this level
            // gets 1.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinMainBuilding,new Vector2(22,60),UnitDirection.None,5);


            // Four fences at y 20, two on the left at x 1 and 7 and two on the right at x 37 and
            // 44, so the span from x 7 to 37 has no fence pieces.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(1,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(7,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(44,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(37,20),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(3,29),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(41,30),UnitDirection.None,1);

            Save(item);
		}
        private void Level005() {
			var item = new Level(5, 25, LevelType.Classic, 2, 2, 3,5);
			item = LevelTextsAdder (item);



            // Complete row of eight fences along y 20, from x 1 to 43 in steps of 6.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(1,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(7,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(13,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(19,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(25,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(31,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(37,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(43,20),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(12,55),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(41,62),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(36,50),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(2,46),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(4,38),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(31,59),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(2,58),UnitDirection.None,1);
            // The archer trench at (22, 40) is the only piece here besides the fences and scenery.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinArcherTrench,new Vector2(22,40),UnitDirection.None,1);

            // Two knife enemies at y 35, 3 units to either side of the trench's x 22. AddEnemy
            // takes the level, enemy type, position, a number (1 here) and an AI mode (AttackRange
            // here).
            AddEnemy(item, EnemyType.GoblinKnife, new Vector2(19, 35), 1, EnemyAiType1.AttackRange);
            AddEnemy(item, EnemyType.GoblinKnife, new Vector2(25, 35), 1, EnemyAiType1.AttackRange);
           
            Save(item);
		}
		
		private void Level006() {
			var item = new Level(6, 25, LevelType.Classic, 2, 3, 3,5);
			item = LevelTextsAdder (item);

            // Fence row at y 50, listed out of x order: 22, 10, 34, 44, 0.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(22,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(10,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(34,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(44,50),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(0,50),UnitDirection.None,1);

            // Archer tower at (22, 48), 2 units below the middle fence at (22, 50).
            AddEnemyBuilding(item,EnemyBuildingType.GoblinArcherTower,new Vector2(22,48),UnitDirection.None,1);

            // Holes go through AddEnemyTrap, a separate adder from the buildings, with the same
            // argument order: level, type, position, direction, number.
            AddEnemyTrap(item,EnemyTrapType.GoblinHole,new Vector2(8,12),UnitDirection.None,1);
            AddEnemyTrap(item,EnemyTrapType.GoblinHole,new Vector2(4,40),UnitDirection.None,1);
            AddEnemyTrap(item,EnemyTrapType.GoblinHole,new Vector2(37,20),UnitDirection.None,1);
            AddEnemyTrap(item,EnemyTrapType.GoblinHole,new Vector2(39,35),UnitDirection.None,1);

            // The base at (22, 25) sits below the fence row and tower, among the four holes.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinBase,new Vector2(22,25),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinCactus01,new Vector2(4,30),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinCactus02,new Vector2(38,10),UnitDirection.None,1);

            Save(item);
		}
		
		private void Level007()
        {
            // The level id is 7, which Save uses in the key for this level.
            var item = new Level(7, 45, LevelType.Classic, 3, 3, 3,5);
            item = LevelTextsAdder(item);


            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(4,60),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(12,65),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(18,57),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree02,new Vector2(28,62),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinTree01,new Vector2(36,60),UnitDirection.None,1);

            // Column of five side pieces at x 28, from y 15 to 35 in steps of 5, listed out of y
            // order.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(28,30),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(28,35),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(28,25),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(28,20),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(28,15),UnitDirection.None,1);



            // Fence row at y 14: four pieces from x 0 to 18 and three from x 31 to 43, each 6
            // apart, so x 18 to 31 has no fence pieces. The x 28 column starts at y 15, just above
            // this row.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(0,14),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(6,14),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(12,14),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(18,14),UnitDirection.None,1);

            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(31,14),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(37,14),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFence,new Vector2(43,14),UnitDirection.None,1);


            // Two more side columns, at x 13 and at x 1, each with pieces at y 25, 30 and 35; the
            // archer tower at (6, 45) stands above the space between them.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(13,35),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(13,25),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(13,30),UnitDirection.None,1);


            AddEnemyBuilding(item,EnemyBuildingType.GoblinArcherTower,new Vector2(6,45),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(1,35),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(1,25),UnitDirection.None,1);
            AddEnemyBuilding(item,EnemyBuildingType.GoblinFenceSide,new Vector2(1,30),UnitDirection.None,1);


            // The air thrower is the only piece in these seven levels and in AddFence placed with
            // a direction other than UnitDirection.None; it faces Left.
            AddEnemyBuilding(item,EnemyBuildingType.GoblinAirThrower,new Vector2(35,33),UnitDirection.Left,1);


            // Two holes at y 33: x 7 lies between the side columns at x 1 and 13, and x 18 lies
            // between the columns at x 13 and 28.
            AddEnemyTrap(item,EnemyTrapType.GoblinHole,new Vector2(18,33),UnitDirection.None,1);
            AddEnemyTrap(item,EnemyTrapType.GoblinHole,new Vector2(7,33),UnitDirection.None,1);

            Save(item);
        }
        #endregion
    }
