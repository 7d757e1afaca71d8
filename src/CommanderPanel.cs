/*
 * Detail panel for the user's commander. It shows the portrait, localized name, ability power-up
 * and level, plus the description and properties of the commander's army, with an upgrade button.
 * Start re-reads the commander and builds the ability item once. ReadDatas refreshes the
 * level-dependent parts and runs again after each upgrade. An upgrade also lifts power-ups and the
 * Viking and Wizard armies so none stays below the commander's new level. Update pulses the
 * upgrade icon while isUpgradeButton is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class CommanderPanel : GenericPanel {
    private CommanderService commanderService;
    private UserService userService;
    private PowerUpService powerUpService;
    private GameService gameService;
    private PropertyService propertyService;

    public GameObject powerUpItem;
    public Transform propertiesParent;
    public Transform abilityParent;
    public Text upgradeText;
    public Text upgradeGoldText;
    public Button upgradeButton;
    public Commander commander;
    public Text description;
    public Text level;
    public Image image;
    public Image upgradeImage;
    /// <summary>
    /// Selection panel that is refreshed on close, when one is set.
    /// </summary>
    public CommanderSelectionPanel cSelectPanel;

    bool isUpgradeButton;

    public GameObject previousPanel;

    protected override void Awake() {
        base.Awake();
        commanderService = Singleton<CommanderService>.Instance;
        powerUpService = Singleton<PowerUpService>.Instance;
        userService = Singleton<UserService>.Instance;
        gameService = Singleton<GameService>.Instance;
        propertyService = Singleton<PropertyService>.Instance;
    }

    public void OnUpgradeButtonClick() {
        // Same next-level rule as the army panel: upgrades happen only while the level count
        // exceeds the current levelNo.
        if (commander.levels.Count > commander.level.levelNo) {
            if (userService.user.totalGold >= commander.level.upgradeGold) {
                userService.user.totalGold -= commander.level.upgradeGold;
                userService.getUserCommander(commander.type).levelNo += 1;
                // Re-read right after the level increase, so the loops below compare against the
                // new level.
                commander = commanderService.Read(commander.type);
                // Power-ups not used by enemy bosses are lifted to the commander's level, and
                // higher ones are kept. With the commander at 3, a power-up at 2 becomes 3 and one
                // at 4 stays 4.
                foreach (UserPowerUp userPowerUp in userService.user.powerUps) {
                    if (powerUpService.Read(userPowerUp.type).userType != UnitType.EnemyBoss) {
                        if (userPowerUp.levelNo <= commander.level.levelNo) {
                            userPowerUp.levelNo = commander.level.levelNo;
                        }
                    }
                }
                // The Viking and Wizard armies follow the same rule and are raised to at least the
                // commander's level.
                if (userService.getUserArmy(ArmyType.VikingArmy).levelNo <= commander.level.levelNo) {
                    userService.getUserArmy(ArmyType.VikingArmy).levelNo = commander.level.levelNo;
                }
                if (userService.getUserArmy(ArmyType.WizardArmy).levelNo <= commander.level.levelNo) {
                    userService.getUserArmy(ArmyType.WizardArmy).levelNo = commander.level.levelNo;
                }

                userService.Save(userService.user);
                // Uses the cost of the newly read level, so the pulse stops once the next step is
                // unaffordable.
                if (userService.user.totalGold < commander.level.upgradeGold) {
                    upgradeImage.gameObject.SetActive(false);
                    isUpgradeButton = false;
                }
                ReadDatas();
            }
            else {
                // Too little gold opens the shop.
                navigation.InstantiatePanel(PanelType.ShopPanel, true);
            }
        }
    }

    protected override void Start() {
        base.Start();
        commander = commanderService.Read(commander.type);

        title.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? commander.nameTr : commander.name;
        image.sprite = commanderService.ReadPortrait(commander.type);

        // The ability item is built once here, outside ReadDatas, so upgrades do not add
        // duplicates.
        GameObject powerUpItemClass = navigation.InstantinateItem(powerUpItem, new Vector2(0, 0), abilityParent);
        powerUpItemClass.GetComponent<PowerUpItem>().powerUp = powerUpService.Read(commander.abilityPowerUpType);

        ReadDatas();
    }

    protected override void Update() {
        if (isUpgradeButton) {
            var scale = gameService.PingPongValue(Time.time);
            upgradeImage.transform.localScale = new Vector2(1 + scale, 1 + scale);
        }
        base.Update();
    }

    private void ReadDatas() {
        level.text = string.Empty + commander.level.levelNo;
        // The description and properties come from the commander's army, not from the commander
        // itself.
        Army army = Singleton<ArmyService>.Instance.Read(commander.armyType);
        description.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? army.descriptionTr : army.description;
        upgradeGoldText.text = string.Empty + commander.level.upgradeGold;
        if (commander.levels.Count > commander.level.levelNo) {
            if (userService.user.totalGold >= commander.level.upgradeGold) {
                upgradeImage.gameObject.SetActive(true);
                isUpgradeButton = true;
            }
        }else {
            // At max level the button is disabled and the label is set to a fixed string.
            upgradeButton.interactable = false;
            isUpgradeButton = false;
            upgradeText.text = "Max Level";
            upgradeGoldText.gameObject.SetActive(false);
            upgradeImage.gameObject.SetActive(false);
        }

        // Cleared first so each refresh replaces the property icons.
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

    /// <summary>
    /// Closing refreshes any map panel and the selection panel linked to this one.
    /// </summary>
    public override void DestroyPanel() {
        if (FindObjectOfType<MapPanel>() != null) {
            FindObjectOfType<MapPanel>().LevelChange();
        }
        if (cSelectPanel != null) {
            cSelectPanel.RefreshItems();
        }
        base.DestroyPanel();
    }
    
}
