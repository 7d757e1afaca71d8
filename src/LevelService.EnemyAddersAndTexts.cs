/*
 * Builds a level's enemy content and its localized texts. CreateEnemy returns a detached enemy
 * record, which can be passed as summonEnemy to AddEnemyBuilding. Each Add method fills a new
 * record and appends it to the matching list on the given Level, changing that level in place. The
 * text methods read the user's language from UserService and look up the level's name or hint by
 * id in LanguageController.LanguageList2. LevelTextsAdder writes both texts onto the level.
 */
using UnityEngine;

public partial class LevelService : Singleton<LevelService>
{
    #region CreateEnemy With Less Properties
    /// <summary>
    /// Position is never set here, so the record keeps its default position; only type, level
    /// number and AI type are filled.
    /// </summary>
    LevelEnemy CreateEnemy(EnemyType enemyType, int levelNo, EnemyAiType1 aiType1 = EnemyAiType1.Follower)
    {
        return new LevelEnemy()
        {
            type = enemyType,
            levelNo = levelNo,
            aiType1 = aiType1
        };
    }

    #endregion

    #region AddEnemy
    /// <summary>
    /// Needs a level whose enemies list already exists. Calling it twice with the same arguments
    /// adds two separate enemies at the same spot.
    /// </summary>
    void AddEnemy(Level level, EnemyType enemyType, Vector2 position, int levelNo = 1,EnemyAiType1 aiType1 = EnemyAiType1.Follower)
    {
        LevelEnemy enemy = new LevelEnemy();
        enemy.type = enemyType;
        enemy.position = position;
        enemy.levelNo = levelNo;
        enemy.aiType1 = aiType1;
        level.enemies.Add(enemy);
    }
    #endregion

    #region AddEnemyBuilding

    /// <summary>
    /// Adds An Enemy Building
    /// </summary>
    /// <param name="level">Level Which Enemy Building will be stored</param>
    /// <param name="enemyBuildingType">Enemy Buildingi Type</param>
    /// <param name="position">Position of the EnemyBuilding</param>
    /// <param name="direction">Direction of the EnemyBuilding</param>
    /// <param name="summonEnemy">Enemy Which will be summoned by Enemy Building which will be null by default If Enemy Building doesn't summon</param>
    void AddEnemyBuilding(Level level, EnemyBuildingType enemyBuildingType, Vector2 position, UnitDirection direction = UnitDirection.None, int levelNo = 1, LevelEnemy summonEnemy=null, WayPointDirection wpDirection=WayPointDirection.None)
    {
        
        // A LevelEnemy passed as summonEnemy is kept by reference, not copied, so later changes to
        // that record also show on this building.
        LevelEnemyBuilding enemyBuildingLevel =new LevelEnemyBuilding();
        enemyBuildingLevel.type = enemyBuildingType;
        enemyBuildingLevel.position = position;
        enemyBuildingLevel.unitDirection = direction;
        enemyBuildingLevel.wpDirection = wpDirection;
        enemyBuildingLevel.levelNo = levelNo;
        //Checks If Enemy Can Summon Enemy
        if (summonEnemy!=null)
        {
            enemyBuildingLevel.summonEnemy = summonEnemy;
        }
        else
        {
            enemyBuildingLevel.summonEnemy = null;
        }
        // The building is appended to level.enemyBuildings, so that list must already exist.
        level.enemyBuildings.Add(enemyBuildingLevel);
    }
    #endregion

    #region AddEnemyTrap
    /// <summary>
    /// Traps take a direction like buildings do, but they have no waypoint direction and no
    /// summoned enemy.
    /// </summary>
    void AddEnemyTrap(Level level, EnemyTrapType enemyTrapType, Vector2 position, UnitDirection direction = UnitDirection.None, int levelNo = 1)
    {
        LevelEnemyTrap enemyTrapLevel = new LevelEnemyTrap();
        enemyTrapLevel.type = enemyTrapType;
        enemyTrapLevel.position = position;
        enemyTrapLevel.levelNo = levelNo;
        enemyTrapLevel.unitDirection = direction;
        level.enemyTraps.Add(enemyTrapLevel);
    }
    
    #endregion
    #region AddEnemyBoss
    /// <summary>
    /// Unlike the other adders, levelNo has no default here, and a boss gets no direction.
    /// </summary>
    void AddEnemyBoss(Level level, EnemyBossType enemyBossType, Vector2 position, int levelNo)
    {

        LevelEnemyBoss enemyBossLevel = new LevelEnemyBoss();
        enemyBossLevel.type = enemyBossType;
        enemyBossLevel.position = position;
        enemyBossLevel.levelNo = levelNo;
        level.enemyBosses.Add(enemyBossLevel);
    }
    #endregion
    #region Texts
         public string LevelName(int levelid ){ 
         // Turkish users get NameTr, and every other language falls back to NameEng. The list is
         // searched by Id on each call.
         return  Singleton<UserService>.Instance.user.language==Language.Turkish  ? LanguageController.LanguageList2.Find(x=>x.Id==levelid).NameTr:LanguageController.LanguageList2.Find(x=>x.Id==levelid).NameEng;    
        }
        public string LevelHint(int levelid){
            
            // Picks the hint text the same way LevelName picks the name: Turkish or else English.
            return  Singleton<UserService>.Instance.user.language==Language.Turkish  ? LanguageController.LanguageList2.Find(x=>x.Id==levelid).HintTr:LanguageController.LanguageList2.Find(x=>x.Id==levelid).HintEng; 
        }
        /// <summary>
        /// Returns the same Level object it was given, after setting its name and hint from its id.
        /// </summary>
        public Level LevelTextsAdder(Level level){ 
            level.name=LevelName(level.id);
            level.hint=LevelHint(level.id);
            return level;
        }

    #endregion

}
