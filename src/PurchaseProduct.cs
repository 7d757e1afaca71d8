/// <summary>
/// A gold pack sold for real money: its store id (the name of its ShopType) and the price the
/// store shows.
/// </summary>
[System.Serializable]
public class PurchaseProduct
{
    public string id;
    public string priceString;
}
