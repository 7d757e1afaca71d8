/*
 * Loads boss units from the Datas/Enemies folder by boss type name. Read clones the asset and
 * applies the level row the caller asks for, copying its attack and hit points. ReadAll returns
 * the folder's shared assets sorted, without levels applied.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyBossUnitService : Singleton<EnemyBossUnitService>
{
    string path = "Datas/Enemies/";

    public EnemyBossUnit Read(EnemyBossType type, int levelNo)
    {
        // Cloned so the per-level values written below stay off the shared asset.
        var enemyBossUnit = (Instantiate(Resources.Load(path + type)) as EnemyBossUnit);

        UnitLevel level = enemyBossUnit.levels.Find(f => f.levelNo == levelNo);

        // An unknown level number for this boss is fatal and throws.
        if (level == null)
            throw new UnityException("Enemy Boss : " + enemyBossUnit.type + " icin Level : " + levelNo + " bilgisi bulunamadi!");

        enemyBossUnit.level = level;
        enemyBossUnit.attackPoint = level.attackPoint;
        enemyBossUnit.hitPoint = level.hitPoint;

        return enemyBossUnit;
    }

    public List<EnemyBossUnit> ReadAll()
    {
        List<EnemyBossUnit> enemyBossUnits = new List<EnemyBossUnit>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
        {
            enemyBossUnits.Add(d as EnemyBossUnit);
        }

        enemyBossUnits.Sort();

        return enemyBossUnits;
    }
}
