using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One level's layout as LevelService builds and stores it: the placed enemies, buildings, traps
/// and bosses, its texts, time and the star rules. Levels sort by id.
/// </summary>
[Serializable]
public class Level : IComparable<Level>
{
    public int id;
    public string name;
    public string hint;
    public LevelType levelType;
    public float totalTime;
    public int levelWidth;
    public int levelHeight;
    public Vector2 mapItemPosition;

    /// <summary>Share (0 to 100) of the buildings' hit points to destroy for each star.</summary>
    public float starPercent1 = 25;
    public float starPercent2 = 66;
    public float starPercent3 = 100;

    /// <summary>Gold paid the first time each star is reached; chestGold comes with the third.</summary>
    public int starGold1;
    public int starGold2;
    public int starGold3;
    public int chestGold;

    public List<LevelEnemy> enemies = new List<LevelEnemy>();
    public List<LevelEnemyBuilding> enemyBuildings = new List<LevelEnemyBuilding>();
    public List<LevelEnemyTrap> enemyTraps = new List<LevelEnemyTrap>();
    public List<LevelEnemyBoss> enemyBosses = new List<LevelEnemyBoss>();

    public Level()
    {
    }

    public Level(int id, float totalTime, LevelType levelType, int starGold1 = 0, int starGold2 = 0, int starGold3 = 0, int chestGold = 5, int levelWidth = 0, int levelHeight = 0)
    {
        this.id = id;
        this.totalTime = totalTime;
        this.levelType = levelType;
        this.starGold1 = starGold1;
        this.starGold2 = starGold2;
        this.starGold3 = starGold3;
        this.chestGold = chestGold;
        this.levelWidth = levelWidth;
        this.levelHeight = levelHeight;
    }

    public int CompareTo(Level other)
    {
        return other == null ? 1 : id.CompareTo(other.id);
    }
}
