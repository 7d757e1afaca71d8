/*
 * Shows one enemy building with its count, its level and its portrait from EnemyBuildingService;
 * clicking opens the enemy building panel for that building.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyBuildingItem : GenericItem<EnemyBuildingItem>
{
    private EnemyBuildingService enemyBuildingService;
    public EnemyBuilding enemyBuilding;

    public Text countText;
    public Text levelText;
    public Image image;

    public int count;

    protected override void Awake()
    {
        base.Awake();

        enemyBuildingService = Singleton<EnemyBuildingService>.Instance;
    }

    protected override void Start()
    {
        base.Start();

        // A count of 3 shows as x3; count must be set before Start, which writes the text only
        // once.
        countText.text = "x" + count;
        levelText.text = "" + enemyBuilding.level.levelNo;
        image.sprite = enemyBuildingService.ReadPortrait(enemyBuilding.type);
    }

    public override void OnItemClick()
    {
        base.OnItemClick();

        panel = navigation.InstantiatePanel(PanelType.EnemyBuildingPanel, true);
        panel.GetComponent<EnemyBuildingPanel>().enemyBuilding = enemyBuilding;
    }



}
