/// <summary>
/// The shop's goods. Each name is the name of the entry's data asset and portrait under Resources.
/// </summary>
public enum ShopType
{
    GoldSmallPile,
    GoldMediumPile,
    GoldBigPile,
    GoldChest,
    MeatRefill,
    MeatIncrease,
    PFireball,
    PAreaHeal,
    PPlus10Seconds,
    PArmyHeal,
    PFreeze,
    PLightning,
    PViking,
    PWizard
}

public enum ShopCategory
{
    Gold,
    Meat,
    PowerUp
}
