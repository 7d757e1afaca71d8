using UnityEngine;
using UnityEngine.UI;

//10.09.2017 ShopItem panel in the game and working on MenuScene.
//User can buy initibally all Shop item. This panel seperete for upgrading 
//later on developing.
public class ShopItemPanel : GenericPanel
{
    ShopService shopService;
    UserService userService;
    PropertyService propertyService;

    UserData user;
    public Shop shop;


    public Image image;
    public Text level;
    public Text description;

    public Text buyGoldText;

    public Text buyText;
    public Transform propertiesParent;

    public ShopItemPanel()
    {
        
    }

    protected override void Awake()
    {
        base.Awake();

        shopService = Singleton<ShopService>.Instance;
        userService = Singleton<UserService>.Instance;
        propertyService = Singleton<PropertyService>.Instance;

        user = userService.user;
    }

    protected override void Start()
    {
        base.Start();
        ReadDatas();
    }
    #region BUTTON ON CLICK METHODS

    /// <summary>
    /// A meat refill fills the energy to the top; a meat increase adds one to the maximum; a gold
    /// pack goes to the store, as the shop's row does (product indexes follow ShopType's order).
    /// </summary>
    public void OnBuyButtonClick()
    {
        if (shop.category == ShopCategory.Gold)
            Singleton<PurchaseService>.Instance.BuyConsumable((int)shop.type);
        else if (user.totalGold >= shop.goldValue)
        {
            if (shop.type == ShopType.MeatRefill)
                user.energy = user.maxEnergy;
            else if (shop.type == ShopType.MeatIncrease)
                user.maxEnergy += 1;

            user.totalGold -= shop.goldValue;
            userService.Save(user);
            ReadDatas();
        }
        else
        {
            navigation.InstantiatePanel(PanelType.ShopPanel);
        }
    }

    #endregion BUTTON ON CLICK METHODS

    #region PANEL UNIQUE METHODS

    /// <summary>
    /// Reloads the shop entry by its type, so shop.type must be set before Start.
    /// </summary>
    private void ReadDatas()
    {

        shop = shopService.Read(shop.type);
        image.sprite = shopService.ReadPortrait(shop.type);
        title.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? shop.nameTr : shop.name;
        title.name = shop.name;
        description.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? shop.descriptionTr : shop.description;
        buyGoldText.text = "" + shop.goldValue;
        PingPanelComplete();
    }

    #endregion PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }
    public override void LanguageCheck()
    {
		Texts.Add(level);
        Texts.Add(title);
        buyText.text = LanguageController.Instance.FindString(buyText.name);
        base.LanguageCheck();

    }

    
}
