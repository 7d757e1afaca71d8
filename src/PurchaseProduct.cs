/// <summary>
/// A gold pack sold for real money: its store id, the gold it credits and the price the store
/// shows.
/// </summary>
[System.Serializable]
public class PurchaseProduct
{
    public string id;
    public int gold;
    public string priceString;
}
