/*
 * Read-only info panel for an enemy trap. Start fills in the localized name and description, the
 * portrait and the level, then builds one property item per property type, each linked back to the
 * trap.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyTrapPanel : GenericPanel {
    private EnemyTrapService enemyTrapService;
    private PropertyService propertyService;

    public EnemyTrap enemyTrap;
    public Text description;
    public Text level;
    public Image image;
    public Transform propertiesParent;

    protected override void Awake() {
        base.Awake();
        enemyTrapService = Singleton<EnemyTrapService>.Instance;
        propertyService = Singleton<PropertyService>.Instance;
    }

    protected override void Start() {
        base.Start();
        // Turkish users get the Tr text; others get the default fields.
        title.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? enemyTrap.nameTr : enemyTrap.name;
        description.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? enemyTrap.descriptionTr : enemyTrap.description;
        image.sprite = enemyTrapService.ReadPortrait(enemyTrap.type);
        level.text = string.Empty + enemyTrap.level.levelNo;

        // Cleared first so only this trap's property items remain under the parent.
        navigation.ClearChildObjects(propertiesParent);
        foreach (PropertyType propertyType in enemyTrap.properties) {
            Property property = propertyService.Read(propertyType);
            GameObject prefab = navigation.InstantinateItem(property.prefab, new Vector2(0, 0), propertiesParent);

            PropertyItem propertyItem = prefab.GetComponent<PropertyItem>();
            propertyItem.property = property;
            propertyItem.unit = enemyTrap;
        }

        PingPanelComplete();
    }

    public override void PingPanelComplete() {
        base.PingPanelComplete();
    }

    /// <summary>
    /// The upgrade click does nothing.
    /// </summary>
    public void OnUpgradeButtonClick() {

    }
}
