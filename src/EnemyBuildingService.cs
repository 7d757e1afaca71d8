/*
 * Loads enemy building data assets from Resources and serves their portrait sprites. Read clones
 * one building and copies its level, attack points and hit points from the matching level entry.
 * ReadAll returns every asset in the same folder, sorted. The two portrait methods fill and read
 * one shared sprite cache, keyed by the type's string form.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyBuildingService : Singleton<EnemyBuildingService>
{
    /// <summary>
    /// Folder under Resources; the building type's name is appended to it to form each asset path.
    /// </summary>
    private string path = "Datas/EnemyBuildings/";

    private Dictionary<string, Sprite> portraits = new Dictionary<string, Sprite>();

    public EnemyBuilding Read(EnemyBuildingType type, int levelNo)
    {
        // Instantiate clones the loaded asset, so setting the level below changes only this copy
        // and not the shared asset.
        EnemyBuilding enemyBuilding = Instantiate(Resources.Load(path + type)) as EnemyBuilding;
        // Find returns the first level whose levelNo matches; when there is none, the method
        // throws instead of returning a building without stats.
        UnitLevel unitLevel = enemyBuilding.levels.Find(f => f.levelNo == levelNo);
        if (unitLevel == null)
        {
            throw new UnityException("Enemy Building : " + enemyBuilding.type + " icin Level : " + levelNo + " bilgisi bulunamadi!");
        }
        enemyBuilding.level = unitLevel;
        enemyBuilding.attackPoint = unitLevel.attackPoint;
        enemyBuilding.hitPoint = unitLevel.hitPoint;
        return enemyBuilding;
    }

    public List<EnemyBuilding> ReadAll()
    {
        List<EnemyBuilding> enemyBuildings = new List<EnemyBuilding>();
        // These are the loaded assets themselves and are not cloned the way Read clones them.
        Object[] objects = Resources.LoadAll(path);
        foreach (Object asset in objects)
        {
            enemyBuildings.Add(asset as EnemyBuilding);
        }
        enemyBuildings.Sort();
        return enemyBuildings;
    }

    public Sprite ReadPortrait(EnemyBuildingType type)
    {
        // Each type is loaded once, and whatever Resources.Load returns is stored, so later calls
        // read only the cache.
        if (!portraits.ContainsKey(string.Empty + type))
        {
            portraits[string.Empty + type] = Resources.Load<Sprite>("Portraits/EnemyBuildings/" + type);
        }
        return portraits[string.Empty + type];
    }

    public void ReadAllPortraits()
    {
        List<EnemyBuilding> enemyBuildings = new List<EnemyBuilding>();
        Object[] objects = Resources.LoadAll(path);
        foreach (Object asset in objects)
        {
            EnemyBuilding enemyBuilding = asset as EnemyBuilding;
            // The _BW variant is added only together with a type not yet cached, so a type first
            // fetched through ReadPortrait gets no _BW entry here.
            if (!portraits.ContainsKey(string.Empty + enemyBuilding.type))
            {
                portraits[string.Empty + enemyBuilding.type] = Resources.Load<Sprite>("Portraits/EnemyBuildings/" + enemyBuilding.type);
                portraits[enemyBuilding.type + "_BW"] = Resources.Load<Sprite>("Portraits/EnemyBuildings/" + enemyBuilding.type + "_BW");
            }
        }
    }
}
