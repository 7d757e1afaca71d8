/*
 * Read-only info panel for an enemy building. Start fills in the localized name and description,
 * the level and the portrait, then builds one property item per property type, each pointing back
 * at the building. Nothing changes after Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyBuildingPanel : GenericPanel {
    private EnemyBuildingService enemyBuildingService;
    private PropertyService propertyService;

    public EnemyBuilding enemyBuilding;
    public Text description;
    public Image image;
    public Text levelNo;
    public Transform propertiesParent;

    protected override void Awake() {
        base.Awake();
        enemyBuildingService = Singleton<EnemyBuildingService>.Instance;
        propertyService = Singleton<PropertyService>.Instance;
    }

    protected override void Start() {
        base.Start();
        // Turkish users get the Tr name and description; others get the default fields.
        title.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? enemyBuilding.nameTr : enemyBuilding.name;
        description.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? enemyBuilding.descriptionTr : enemyBuilding.description;
        levelNo.text = string.Empty + enemyBuilding.level.levelNo;
        image.sprite = enemyBuildingService.ReadPortrait(enemyBuilding.type);

        // Cleared first so only this building's property items remain under the parent.
        navigation.ClearChildObjects(propertiesParent);
        foreach (PropertyType propertyType in enemyBuilding.properties) {
            Property property = propertyService.Read(propertyType);
            GameObject prefab = navigation.InstantinateItem(property.prefab, new Vector2(0, 0), propertiesParent);

            PropertyItem propertyItem = prefab.GetComponent<PropertyItem>();
            propertyItem.property = property;
            propertyItem.unit = enemyBuilding;
        }

        PingPanelComplete();
    }

    public override void PingPanelComplete() {
        base.PingPanelComplete();
    }
}
