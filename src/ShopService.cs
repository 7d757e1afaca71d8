/*
 * Loads Shop assets from Resources by enum name, either one at a time or all sorted, and caches
 * shop portrait sprites by type name.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShopService : Singleton<ShopService>
{
    private string path = "Datas/Shops/";
    private Dictionary<string, Sprite> portraits = new Dictionary<string, Sprite>();

    public Shop Read(ShopType type)
    {
        // Returns the shared asset rather than a copy, so changes to it are seen by every caller.
        return Resources.Load(path + type) as Shop;
    }
    public List<Shop> ReadAll()
    {
        List<Shop> list = new List<Shop>();
        Object[] objs = Resources.LoadAll(path);
        foreach (var item in objs)
        {
            list.Add(item as Shop);
        }
        list.Sort();
        return list;
    }
    public Sprite ReadPortrait(ShopType type)
    {
        // A missing sprite is stored as null and returned from the cache on later calls without
        // loading again.
        if (!portraits.ContainsKey("" + type))
        {
            portraits["" + type] = Resources.Load<Sprite>("Portraits/Shops/" + type);
        }
        return portraits["" + type];
    }


}
