/*
 * Detail view for one power-up. The caller sets powerUp, at least its type, before Start.
 * ReadDatas then reloads the power-up from PowerUpService, fills in the image, localized name,
 * level, description and price, and rebuilds one property item per property. Buying spends gold,
 * adds one to the user's owned count for that type, saves and refreshes the view.
 */
using UnityEngine;
using UnityEngine.UI;

//10.09.2017 PowerUp panel in the game and working on MenuScene.
//User can Buy initibally all PowerUp and able to Choose Panel
public class PowerUpPanel : GenericPanel
{
    PowerUpService powerUpService;
    UserService userService;
    PropertyService propertyService;

    UserData user;
    /// <summary>
    /// Must be set before Start, since ReadDatas reads powerUp.type to fetch the full record.
    /// </summary>
    public PowerUp powerUp;


    public Image image;
	public Text level;
    public Text description;

    public Button buyButton;
    public Text buyGoldText;

    public Transform propertiesParent;

    public GameObject previousPanel;

    protected override void Awake()
    {
        base.Awake();

        powerUpService = Singleton<PowerUpService>.Instance;
        userService = Singleton<UserService>.Instance;
        propertyService = Singleton<PropertyService>.Instance;


        user = userService.user;
    }
    protected override void Start()
    {

        base.Start();
        ReadDatas();

        //add method directly to buy button
        buyButton.onClick.AddListener(() => {
            OnBuyButtonClick();
        });
    }
    #region BUTTON ON CLICK METHODS


    //add button on click add unlocked power up to userservice
    public void OnBuyButtonClick()
    {
        // Gold is checked first, so a player short of gold is sent to the shop even below the
        // level requirement.
        if (user.totalGold >= powerUp.level.buyGold)
        {

            // Requires lastUnlockedLevelNo of 6 or more. For example, with 150 gold, a price of
            // 100 and level 6, gold drops to 50 and the count rises by one; at level 5 only the
            // alert shows.
            if (userService.user.lastUnlockedLevelNo > 5)
            {
                user.totalGold -= powerUp.level.buyGold;
                Debug.Log(powerUp.level.buyGold);
                // The user must already own a UserPowerUp entry of this type, and buying changes
                // that entry's count.
                UserPowerUp tempPow = user.powerUps.Find(item => item.type == powerUp.type);
                tempPow.count += 1;
                userService.Save(user);
                ReadDatas();
            }

            else //alert for power not buy before level 5
            {
                navigation.ShowAlert(LanguageController.Instance.FindString("pUpAlert"));
               
            }
        }
        else //if not gold, shows shop panel
        {
            navigation.InstantiatePanel(PanelType.ShopPanel);
        }
    }

    #endregion BUTTON ON CLICK METHODS

    #region PANEL UNIQUE METHODS

    private void ReadDatas()
    {
        powerUp = powerUpService.Read(powerUp.type);
        UserPowerUp userPowerUp = user.powerUps.Find(item => item.type == powerUp.type);
        image.sprite = powerUpService.ReadPortrait(powerUp.type);
        // Turkish users see nameTr, while the GameObject name always takes the English name.
        title.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? powerUp.nameTr : powerUp.name;
        title.name = powerUp.name;
        level.text = "" + powerUp.level.levelNo;
        description.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? powerUp.descriptionTr : powerUp.description;
        buyGoldText.text = "" + powerUp.level.buyGold;

        // Old property items are cleared first, so repeated refreshes after a purchase do not pile
        // up.
        navigation.ClearChildObjects(propertiesParent);
        foreach (PropertyType propertyType in powerUp.properties)
        {
            Property temp = propertyService.Read(propertyType);
            GameObject item = navigation.InstantinateItem(temp.prefab, new Vector2(0, 0), propertiesParent);
            PropertyItem propertyItem = item.GetComponent<PropertyItem>();
            propertyItem.property = temp;
            // Each property item gets both its property and this power-up, so it can show values
            // for this power-up.
            propertyItem.powerUp = powerUp;
        }

        PingPanelComplete();
    }

    #endregion PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }

    public override void LanguageCheck()
    {
		// Adds level and title to the inherited Texts list each time this runs, before the base
		// class handles the list.
		Texts.Add(level);
        Texts.Add(title);
        buyButton.GetComponentInChildren<Text>().text = LanguageController.Instance.FindString("BuyText");
        base.LanguageCheck();
    }

    
}
