using System;
using UnityEngine;

/// <summary>
/// One shop entry (Datas/Shops/&lt;ShopType&gt;). goldValue is its price in gold, or for a Gold
/// pack
/// the gold it gives; a PowerUp entry names the power-up it sells. Entries sort by type.
/// </summary>
public class Shop : ScriptableObject, IComparable<Shop>
{
    public ShopType type;
    public ShopCategory category;

    /// <summary>The English name; it hides Object.name, which stays the asset's file name.</summary>
    public string name;
    public string nameTr;
    public string description;
    public string descriptionTr;

    public int goldValue;
    public PowerUpType powerUpType;

    public int CompareTo(Shop other)
    {
        return other == null ? 1 : type.CompareTo(other.type);
    }
}
