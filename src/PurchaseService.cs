// Billing stand-in: there is no store behind the game's in-app purchases. Every purchase answers
// unpaid (OnPurchaseFailed) and credits nothing; only a test's own call to ProcessPurchase, the
// store's approval, credits the gold of the pack's Shop asset.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sells the four gold packs; indexes 0..3 are GoldSmallPile, GoldMediumPile, GoldBigPile and
/// GoldChest, as the shop's items ask for them.
/// </summary>
public class PurchaseService : Singleton<PurchaseService>
{
    public List<PurchaseProduct> productList = new List<PurchaseProduct>
    {
        new PurchaseProduct { id = "GoldSmallPile", priceString = "$0.99" },
        new PurchaseProduct { id = "GoldMediumPile", priceString = "$1.99" },
        new PurchaseProduct { id = "GoldBigPile", priceString = "$4.99" },
        new PurchaseProduct { id = "GoldChest", priceString = "$9.99" },
    };

    /// <summary>
    /// Starts the purchase of a pack; the store answers that it is unpaid.
    /// </summary>
    public void BuyConsumable(int productIndex)
    {
        if (productIndex < 0 || productIndex >= productList.Count)
        {
            Debug.Log("Purchase failed: no product " + productIndex);
            return;
        }
        OnPurchaseFailed(productList[productIndex], "unpaid");
    }

    private void OnPurchaseFailed(PurchaseProduct product, string reason)
    {
        Debug.Log("Purchase failed: " + product.id + ", " + reason);
    }

    /// <summary>
    /// The store's approval of a paid pack: credits the gold its Shop asset gives (the amount the
    /// shop shows) to the player and saves. Nothing in the game can give it; only a test calls it.
    /// </summary>
    internal void ProcessPurchase(int productIndex)
    {
        PurchaseProduct product = productList[productIndex];
        int gold = Singleton<ShopService>.Instance.Read(System.Enum.Parse<ShopType>(product.id)).goldValue;
        UserService userService = Singleton<UserService>.Instance;
        userService.user.totalGold += gold;
        userService.Save(userService.user);
        Debug.Log("Purchase approved: " + product.id + ", " + gold + " gold");
    }
}
