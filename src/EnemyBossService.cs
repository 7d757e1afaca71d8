/*
 * Loads EnemyBoss assets from Resources. Read returns the shared asset itself, not a clone, and
 * ReadAll returns them all sorted.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyBossService : Singleton<EnemyBossService>
{
    string path = "Datas/EnemyBosses/";

    public EnemyBoss Read(EnemyBossType type)
    {
        return Resources.Load(path + type) as EnemyBoss;
    }

    public List<EnemyBoss> ReadAll()
    {
        List<EnemyBoss> enemyBosses = new List<EnemyBoss>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
        {
            enemyBosses.Add(d as EnemyBoss);
        }

        enemyBosses.Sort();

        return enemyBosses;
    }
}
