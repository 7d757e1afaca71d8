/*
 * Detail panel for one army. It shows the army's portrait, localized name and description, level
 * and property icons, and spends the user's gold to raise the army's level. Awake caches the
 * service singletons and the user data. Start and each upgrade call ReadDatas, which re-reads the
 * army from ArmyService so the screen reflects the saved level. Update pulses the upgrade icon
 * while isUpgradeButton is set.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class ArmyPanel : GenericPanel {
    private ArmyService armyService;
    private UserService userService;
    private GameService gameService;
    private PropertyService propertyService;

    /// <summary>
    /// User data taken once in Awake; gold changes and Save both go through this reference.
    /// </summary>
    private UserData user;       

    public Army army;
    public Text description;
    public Image image;
    public Image upgradeImage;
    public Text level;
    public Text upgradeText;
    public Text upgradeGoldText;
    public Button upgradeButton;
    public GameObject previousPanel;
    public Transform propertiesParent;

    /// <summary>
    /// Drives the pulsing icon in Update; it is set only when the army has a next level and the
    /// user can afford it.
    /// </summary>
    bool isUpgradeButton;

    protected override void Awake() {
        base.Awake();
        armyService = Singleton<ArmyService>.Instance;
        userService = Singleton<UserService>.Instance;
        gameService = Singleton<GameService>.Instance;
        propertyService = Singleton<PropertyService>.Instance;
        user = userService.user;
    }

    protected override void Start() {
        base.Start();
        ReadDatas();
    }

    public void OnUpgradeButtonClick() {
        // Upgrades only while a next level exists, meaning the level count must exceed the current
        // levelNo. With 5 levels, level 4 can rise to 5 but level 5 cannot.
        if (army.levels.Count > army.level.levelNo) {
            if (user.totalGold >= army.level.upgradeGold) {
                user.totalGold -= army.level.upgradeGold;
                // The level is raised on the user's own army record, not on the army read from the
                // service; ReadDatas then re-reads the army to pick up the new level and its cost.
                userService.getUserArmy(army.type).levelNo = userService.getUserArmy(army.type).levelNo + 1;
                userService.Save(user);
                // Compares against the cost still held on the pre-upgrade army object, and stops
                // the pulse if the remaining gold falls short of it.
                if (user.totalGold < army.level.upgradeGold) {
                    upgradeImage.gameObject.SetActive(false);
                    isUpgradeButton = false;
                }
                ReadDatas();
            }
            else {
                // Too little gold opens the shop panel instead.
                navigation.InstantiatePanel(PanelType.ShopPanel,true);
            }
        }
    }

    protected override void Update() {
        if (isUpgradeButton) {
            var scale = gameService.PingPongValue(Time.time);
            upgradeImage.transform.localScale = new Vector2(1 + scale, 1 + scale);
        }
        base.Update();
    }

    private void ReadDatas() {
        army = armyService.Read(army.type);
        image.sprite = armyService.ReadPortrait(army.type);
        // Turkish users see the Tr name and description; everyone else sees the default fields.
        title.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? army.nameTr : army.name;
        description.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? army.descriptionTr : army.description;
        level.text = string.Empty + army.level.levelNo;

        // A locked army hides the upgrade button and price. Find assumes the user has a record for
        // this army type.
        if (user.userArmies.Find(f => f.type == army.type).isUnlocked == false) {
            upgradeButton.gameObject.SetActive(false);
            upgradeGoldText.gameObject.SetActive(false);
            isUpgradeButton = false;
        }
        else if (army.levels.Count > army.level.levelNo) {
            upgradeText.text = LanguageController.Instance.FindString("UpgradeButton");
            upgradeGoldText.text = string.Empty + army.level.upgradeGold;
            if (user.totalGold >= army.level.upgradeGold) {
                upgradeImage.gameObject.SetActive(true);
                isUpgradeButton = true;
            }
        }
        else {
            // At max level the button stays visible but disabled, and the label switches to the
            // MaxLevel string.
            upgradeButton.interactable = false;
            isUpgradeButton = false;
            upgradeText.text = LanguageController.Instance.FindString("MaxLevel");
            upgradeGoldText.gameObject.SetActive(false);
            upgradeImage.gameObject.SetActive(false);
            upgradeGoldText.text = "0";
            upgradeImage.gameObject.SetActive(false);
        }

        // Property icons are cleared first, so repeated ReadDatas calls replace them instead of
        // stacking duplicates.
        navigation.ClearChildObjects(propertiesParent);
        foreach (PropertyType propertyType in army.properties) {
            Property property = propertyService.Read(propertyType);
            GameObject prefab = navigation.InstantinateItem(property.prefab, new Vector2(0, 0), propertiesParent);

            PropertyItem propertyItem = prefab.GetComponent<PropertyItem>();
            propertyItem.property = property;
            propertyItem.unit = army;
        }

        PingPanelComplete();
    }

    public override void PingPanelComplete() {
        base.PingPanelComplete();
    }

    public override void LanguageCheck() {
        // Adds the level text to Texts before the base language handling runs.
        Texts.Add(level);
        base.LanguageCheck();
    }

    /// <summary>
    /// On close, tells any open map panel the level changed and asks the matching army item to
    /// re-check its upgrade state, then closes.
    /// </summary>
    public override void DestroyPanel() {
        if (FindObjectOfType<MapPanel>() != null) {
            FindObjectOfType<MapPanel>().LevelChange();
        }
        
        ArmyItem armyItemTemp = FindObjectsOfType<ArmyItem>().Where(x => x.army.type == army.type).FirstOrDefault();
        armyItemTemp.CheckForUpgrade();

        base.DestroyPanel();
    }
}
