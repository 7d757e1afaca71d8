/*
 * Shop screen that creates one shop item per entry from ShopService and sorts the items into gold,
 * meat and power-up containers by category. Each item receives its Shop data and is kept in
 * shopItemList, which is rebuilt from scratch on every read.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


//10.09.2017 Shop panel in the game and working on MenuScene.
//User can buy initibally all Shop item.
public class ShopPanel : GenericPanel
{
    ShopService shopService;

    public GameObject shopItem;

    public Transform goldContent;
    public Transform meatContent;
    public Transform powerUpContent;
    public List<ShopItem> shopItemList;


    protected override void Awake()
    {
        base.Awake();
        shopService = Singleton<ShopService>.Instance;
    }
    protected override void Start()
    {
        base.Start();
        ReadItems();
    }

    #region READ METHODS

    private void ReadItems()
    {
        shopItemList = new List<ShopItem>();
        // All three containers are cleared first, so a second read does not duplicate items.
        navigation.ClearChildObjects(goldContent);
        navigation.ClearChildObjects(meatContent);
        navigation.ClearChildObjects(powerUpContent);
        foreach (Shop temp in shopService.ReadAll())
        {
            Transform parent = null;
            // A category outside these three leaves parent null, and the item is created without a
            // container.
            if (temp.category == ShopCategory.Gold)
                parent = goldContent;
            else if (temp.category == ShopCategory.Meat)
                parent = meatContent;
            else if(temp.category == ShopCategory.PowerUp)
                parent = powerUpContent;

            GameObject itemPublic = navigation.InstantinateItem(shopItem, new Vector2(0, 0), parent);
            ShopItem itemScript = itemPublic.GetComponent<ShopItem>();
            itemScript.shop = temp;
            shopItemList.Add(itemScript);
        }
        
        // Reported only after all items exist.
        PingPanelComplete();
    }

    #endregion READ METHODS

    #region PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }

    public void ButtonResult(int result)
    {
    }

    #endregion PANEL UNIQUE METHODS
}
