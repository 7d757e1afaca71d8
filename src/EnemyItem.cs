/*
 * Shows one enemy with its count, its level and its portrait from EnemyService; clicking opens the
 * enemy panel for that enemy.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyItem : GenericItem<EnemyItem>
{
    private EnemyService enemyService;
    public Enemy enemy;

    public Text countText;
    public Text levelText;
    public Image image;

    public int count;

    protected override void Awake()
    {
        base.Awake();

        enemyService = Singleton<EnemyService>.Instance;
    }

    protected override void Start()
    {
        base.Start();

        // count and enemy must be set before Start, which writes the labels once.
        countText.text = "x" + count;
        levelText.text = "" + enemy.level.levelNo;
        image.sprite = enemyService.ReadPortrait(enemy.type);
    }

    public override void OnItemClick()
    {
        base.OnItemClick();

        panel = navigation.InstantiatePanel(PanelType.EnemyPanel, true);
        panel.GetComponent<EnemyPanel>().enemy = enemy;
    }
}
