/*
 * Loads Army assets from Resources and caches portrait sprites. Read clones the asset for a type,
 * then applies the level row matching the user's level for that army and copies its attack and hit
 * points. ReadAll returns the shared assets sorted, without levels applied. Portraits share one
 * dictionary keyed by type name, with "_BW" appended for the black-and-white variant.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArmyService : Singleton<ArmyService>
{
    string path = "Datas/Armies/";
    Dictionary<string, Sprite> portraits = new Dictionary<string, Sprite>();

    public Army Read(ArmyType type)
    {
        // Cloned so the level values written below do not alter the shared asset.
        var army = Instantiate(Resources.Load(path + type)) as Army;

        int levelNo = Singleton<UserService>.Instance.getUserArmy(army.type).levelNo;

        var level = army.levels.Find(f => f.levelNo == levelNo);

        // A missing level row for the user's level is fatal and throws.
        if (level == null)
            throw new UnityException("Army : " + army.type + " icin Level : " + levelNo + " bilgisi bulunamadi!");

        army.level = level;
        army.attackPoint = level.attackPoint;
        army.hitPoint = level.hitPoint;

        return army;
    }

    public List<Army> ReadAll()
    {
        List<Army> armies = new List<Army>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
        {
            armies.Add(d as Army);
        }

        armies.Sort();

        return armies;
    }

    public Sprite ReadPortrait(ArmyType type)
    {
       if (!portraits.ContainsKey("" + type))        
       {
            // ComingSoon1 maps to the shared ComingSoon sprite instead of a per-type file.
            if (type == ArmyType.ComingSoon1)
            {
                portraits["" + type] = Resources.Load<Sprite>("Portraits/Armies/ComingSoon");
            }
            else
            {
                // Resources.Load returns null for a missing sprite, and that null is cached, so
                // the load is not retried.
                portraits["" + type] = Resources.Load<Sprite>("Portraits/Armies/" + type);
            }

       }

       return portraits["" + type];
    }

    public Sprite ReadPortraitBW(ArmyType type)
    {
        if (!portraits.ContainsKey(type+"_BW"))
        {
            portraits[type + "_BW"] = Resources.Load<Sprite>("Portraits/Armies/" + type+"_BW");
        }

        return portraits[type + "_BW"];
    }

    public void ReadAllPortraits()
    {
        List<Army> armies = new List<Army>();

        Object[] datas = Resources.LoadAll(path);
        foreach (var d in datas)
        {
            Army army =  d as Army;
            // Only the colour key is checked, because both keys are filled together.
            if (!portraits.ContainsKey("" + army.type))
            {
                portraits["" + army.type] = Resources.Load<Sprite>("Portraits/Armies/" + army.type);
                portraits[army.type + "_BW"] = Resources.Load<Sprite>("Portraits/Armies/" + army.type + "_BW");
            }
        }
    }



}
