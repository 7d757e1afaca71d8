/*
 * Loads enemy trap data assets from Resources and keeps their portrait sprites in a cache. Read
 * copies one trap and sets its level, attack points and hit points from the matching level entry,
 * and ReadAll gathers every trap asset in sorted order. The portrait methods share a dictionary
 * keyed by the trap type's string form, plus a _BW key for the second variant.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyTrapService : Singleton<EnemyTrapService>
{
    private string path = "Datas/EnemyTraps/";

    private Dictionary<string, Sprite> portraits = new Dictionary<string, Sprite>();

    public EnemyTrap Read(EnemyTrapType type, int levelNo)
    {
        // Instantiate works on a copy, so the level assigned below does not leak into the stored
        // asset.
        EnemyTrap enemyTrap = Instantiate(Resources.Load(path + type)) as EnemyTrap;
        // The level list is searched by levelNo, and an unknown level number ends in an exception
        // rather than a trap without stats.
        UnitLevel unitLevel = enemyTrap.levels.Find(f => f.levelNo == levelNo);
        if (unitLevel == null)
        {
            throw new UnityException("Enemy Trap : " + enemyTrap.type + " icin Level : " + levelNo + " bilgisi bulunamadi!");
        }
        enemyTrap.level = unitLevel;
        enemyTrap.attackPoint = unitLevel.attackPoint;
        enemyTrap.hitPoint = unitLevel.hitPoint;
        return enemyTrap;
    }

    public List<EnemyTrap> ReadAll()
    {
        List<EnemyTrap> enemyTraps = new List<EnemyTrap>();
        // The returned traps are the loaded assets, not copies, so changing them affects the
        // assets held in memory.
        Object[] objects = Resources.LoadAll(path);
        foreach (Object asset in objects)
        {
            enemyTraps.Add(asset as EnemyTrap);
        }
        enemyTraps.Sort();
        return enemyTraps;
    }

    public Sprite ReadPortrait(EnemyTrapType type)
    {
        // Only the first request for a type loads from Resources; the loaded value is cached even
        // when it is null.
        if (!portraits.ContainsKey(string.Empty + type))
        {
            portraits[string.Empty + type] = Resources.Load<Sprite>("Portraits/EnemyTraps/" + type);
        }
        return portraits[string.Empty + type];
    }

    public void ReadAllPortraits()
    {
        List<Army> armies = new List<Army>();
        Object[] objects = Resources.LoadAll(path);
        foreach (Object asset in objects)
        {
            EnemyTrap enemyTrap = asset as EnemyTrap;
            // A type whose plain portrait is already cached, for example through ReadPortrait, is
            // skipped, and its _BW portrait is not loaded.
            if (!portraits.ContainsKey(string.Empty + enemyTrap.type))
            {
                portraits[string.Empty + enemyTrap.type] = Resources.Load<Sprite>("Portraits/EnemyTraps/" + enemyTrap.type);
                portraits[enemyTrap.type + "_BW"] = Resources.Load<Sprite>("Portraits/EnemyTraps/" + enemyTrap.type + "_BW");
            }
        }
    }
}
