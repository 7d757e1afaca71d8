/*
 * Loads ArmyTrap assets from Resources. Read returns a clone of the asset named after the type,
 * and ReadAll returns the shared assets sorted.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArmyTrapService : Singleton<ArmyTrapService>
{
    string path = "Datas/ArmyTraps/";

    public ArmyTrap Read(ArmyTrapType type)
    {
        return Instantiate(Resources.Load(path + type)) as ArmyTrap;
    }


    public List<ArmyTrap> ReadAll()
    {
        List<ArmyTrap> ArmyTraps = new List<ArmyTrap>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
            ArmyTraps.Add(d as ArmyTrap);

        // Sort relies on ArmyTrap's own comparison.
        ArmyTraps.Sort();

        return ArmyTraps;
    }
}
