/*
 * Read-only info panel for an enemy. Start fills in the localized name and description, the level
 * and the portrait, then builds one property item per property type, each linked back to the enemy
 * so it can show that unit's values.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyPanel : GenericPanel {
    private EnemyService enemyService;
    private PropertyService propertyService;

    public Enemy enemy;
    public Text description;
    public Image image;
    public Text levelNo;
    public Transform propertiesParent;

    protected override void Awake() {
        base.Awake();
        enemyService = Singleton<EnemyService>.Instance;
        propertyService = Singleton<PropertyService>.Instance;
    }

    protected override void Start() {
        base.Start();
        // Turkish users get the Tr text; others get the default fields.
        title.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? enemy.nameTr : enemy.name;
        description.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? enemy.descriptionTr : enemy.description;
        levelNo.text = string.Empty + enemy.level.levelNo;
        image.sprite = enemyService.ReadPortrait(enemy.type);

        // Cleared first so only this enemy's property items remain.
        navigation.ClearChildObjects(propertiesParent);
        foreach (PropertyType propertyType in enemy.properties) {
            Property property = propertyService.Read(propertyType);
            GameObject prefab = navigation.InstantinateItem(property.prefab, new Vector2(0, 0), propertiesParent);

            PropertyItem propertyItem = prefab.GetComponent<PropertyItem>();
            propertyItem.property = property;
            propertyItem.unit = enemy;
        }

        PingPanelComplete();
    }

    public override void PingPanelComplete() {
        base.PingPanelComplete();
    }
}
