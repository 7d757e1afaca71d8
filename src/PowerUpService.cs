/*
 * Loads PowerUp assets from Resources by enum name and attaches the level that matches the user's
 * stored level for that power-up. It also caches portrait sprites by key.
 */
using System.Collections.Generic;
using UnityEngine;

public class PowerUpService : Singleton<PowerUpService>
{
  
    private string path = "Datas/PowerUps/";
    Dictionary<string, Sprite> portraits = new Dictionary<string, Sprite>();
    public PowerUp Read(PowerUpType type)
    {
        PowerUp powerUp = Instantiate(Resources.Load(path + type)) as PowerUp;
        // The user's stored level number picks the matching entry in the power-up's levels list.
        int levelNo = UserService.Instance.getUserPowerUp(powerUp.type).levelNo;
        UnitLevel unitLevel = powerUp.levels.Find(f => f.levelNo == levelNo);
        powerUp.level = unitLevel;
        // Summon power-ups may lack a matching level entry; any other use type throws when the
        // entry is missing.
        if (powerUp.useType!=PowerUpUseType.Summon && unitLevel == null)
        {
            throw new UnityException("Power Up : "+powerUp.type+" icin Level : " + levelNo + " bilgisi bulunamadi!");
        }
        if (powerUp.useType != PowerUpUseType.Summon) {
            powerUp.level = unitLevel;
            // Only non-summon power-ups take their attackPoint from the matched level.
            powerUp.attackPoint = unitLevel.attackPoint;
        }
        return powerUp;
    }

    public List<PowerUp> ReadAll()
    {
        List<PowerUp> list = new List<PowerUp>();
        // These are the raw assets, with no user level applied, unlike Read.
        Object[] objs = Resources.LoadAll(path);
        foreach (var item in objs)
        {
            list.Add(item as PowerUp);
        }
        list.Sort();
        return list;
    }

    public Sprite ReadPortrait(PowerUpType type)
    {
        // A missing sprite is cached as null. ContainsKey is then true, so the load is not tried
        // again.
        if (!portraits.ContainsKey("" + type))
        {
            portraits["" + type] = Resources.Load<Sprite>("Portraits/PowerUps/" + type);
        }
        return portraits["" + type];
    }
    public Sprite ReadPortraitBW(PowerUpType type)
    {
        if (!portraits.ContainsKey("" + type + "_BW"))
        {
            // An enum concatenated with a string gives its name, so this key matches the "" + type
            // + "_BW" check above.
            portraits[type + "_BW"] = Resources.Load<Sprite>("Portraits/PowerUps/" + type+"_BW");
        }
        return portraits[type + "_BW"];
    }
}
