/*
 * Loads enemy data assets from Resources and caches their portrait sprites. Read clones a single
 * enemy and applies its stats for the requested level. ReadAll lists every enemy asset, sorted.
 * ReadPortrait and ReadAllPortraits share one sprite dictionary keyed by the enemy type as a
 * string.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyService : Singleton<EnemyService>
{
    private string path = "Datas/Enemies/";

    private Dictionary<string, Sprite> portraits = new Dictionary<string, Sprite>();

    public Enemy Read(EnemyType type, int levelNo)
    {
        // The clone keeps level and stat changes off the asset that Resources holds in memory.
        Enemy enemy = Instantiate(Resources.Load(path + type)) as Enemy;
        // The first matching levelNo wins; a missing level throws, and the message names the type
        // and the level.
        UnitLevel unitLevel = enemy.levels.Find(f => f.levelNo == levelNo);
        if (unitLevel == null)
        {
            throw new UnityException("Enemy : " + enemy.type + " icin Level : " + levelNo + " bilgisi bulunamadi!");
        }
        enemy.level = unitLevel;
        enemy.attackPoint = unitLevel.attackPoint;
        enemy.hitPoint = unitLevel.hitPoint;
        return enemy;
    }

    public List<Enemy> ReadAll()
    {
        List<Enemy> enemies = new List<Enemy>();
        // Every asset in the folder is cast to Enemy and sorted with Enemy's own default
        // comparison.
        Object[] objects = Resources.LoadAll(path);
        foreach (Object asset in objects)
        {
            enemies.Add(asset as Enemy);
        }
        enemies.Sort();
        return enemies;
    }

    public Sprite ReadPortrait(EnemyType type)
    {
        // Loading happens only on the first request for a type; after that the cached sprite is
        // returned.
        if (!portraits.ContainsKey(string.Empty + type))
        {
            portraits[string.Empty + type] = Resources.Load<Sprite>("Portraits/Enemies/" + type);
        }
        return portraits[string.Empty + type];
    }

    public void ReadAllPortraits()
    {
        List<Enemy> enemies = new List<Enemy>();
        Object[] objects = Resources.LoadAll(path);
        foreach (Object asset in objects)
        {
            Enemy enemy = asset as Enemy;
            // Both the normal and the _BW portrait are loaded only when the type's normal portrait
            // is not already cached.
            if (!portraits.ContainsKey(string.Empty + enemy.type))
            {
                portraits[string.Empty + enemy.type] = Resources.Load<Sprite>("Portraits/Enemies/" + enemy.type);
                portraits[enemy.type + "_BW"] = Resources.Load<Sprite>("Portraits/Enemies/" + enemy.type + "_BW");
            }
        }
    }
}
