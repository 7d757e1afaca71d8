/*
 * Loads ArmyBuilding assets from Resources. Read returns a clone of the asset named after the
 * type, and ReadAll returns the shared assets in their own sort order.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArmyBuildingService : Singleton<ArmyBuildingService>
{
    string path = "Datas/ArmyBuildings/";

    public ArmyBuilding Read(ArmyBuildingType type)
    {
        return Instantiate(Resources.Load(path + type)) as ArmyBuilding;
    }

    public List<ArmyBuilding> ReadAll()
    {
        List<ArmyBuilding> ArmyBuildings = new List<ArmyBuilding>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
        {
            ArmyBuildings.Add(d as ArmyBuilding);
        }

        // Sort relies on ArmyBuilding's own comparison.
        ArmyBuildings.Sort();

        return ArmyBuildings;
    }
}
