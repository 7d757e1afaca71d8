/*
 * Shows one enemy trap with its count, its level and its portrait from EnemyTrapService; clicking
 * opens the enemy trap panel for that trap.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyTrapItem : GenericItem<EnemyTrapItem>
{
    private EnemyTrapService enemyTrapService;
    public EnemyTrap enemyTrap;

    public Text countText;
    public Text levelText;
    public Image image;

    public int count;

    protected override void Awake()
    {
        base.Awake();

        enemyTrapService = Singleton<EnemyTrapService>.Instance;
    }

    protected override void Start()
    {
        base.Start();

        // A count of 2 shows as x2; the texts are written once, here.
        countText.text = "x" + count;
        levelText.text = "" + enemyTrap.level.levelNo;
        image.sprite = enemyTrapService.ReadPortrait(enemyTrap.type);
    }

    public override void OnItemClick()
    {
        base.OnItemClick();

        panel = navigation.InstantiatePanel(PanelType.EnemyTrapPanel, true);
        panel.GetComponent<EnemyTrapPanel>().enemyTrap = enemyTrap;
    }



}
