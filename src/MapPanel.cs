/*
 * Map screen that builds one MapItem per level, scrolls a DragSnapper to the page holding the
 * user's last level, and opens the army, power-up, commander, shop and options panels from its
 * buttons. Start caches the services and resets numberTexts and outlines. ReadMapItems then fills
 * itemsParent, appending each item's level label and outline to those lists. Each frame, two
 * background images follow the scroll content vertically. When LevelService has no level set in
 * the map scene, a user who has played no tutorial level and has not finished the map scene gets
 * the tutorial service reset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MapPanel : GenericPanel
{
    private LevelService levelService;
    private UserService userService;
    private UpgradeService upgradeService;
    private GameService gameService;

    public TutorialObjective1 tObjective;

    public GameObject mapItems;
    public GameObject mapItem;
    public GameObject blankMapItem;
    public GameObject optionsPanel;
    public GameObject armySelectionPanel;
    public GameObject powerUpSelectionPanel;
    public GameObject commanderSelectionPanel;
    public Transform itemsParent;
    public Transform itemsTempParent;
    public RectTransform mapTransform;

    public Image scrollImage;
    public Image scrollImage2;
    public Image upgradeImage;
    public Image commanderUpgradeImage;
    public Image powerUpUpgradeImage;

    public List<Text> numberTexts;
    public List<Outline> outlines;

    public bool haveOpenPanel = false;
    public bool isTut;

    private bool isCommanderUpgrade = false;

    private bool isArmyUpgrade = false;

    Dictionary<int, GameObject> items = new Dictionary<int, GameObject>();

    private GameObject itemToGo;
    private int upLevelNo;

    protected override void Start()
    {
        isTut = true;
        base.Start();
        levelService = Singleton<LevelService>.Instance;
        userService = Singleton<UserService>.Instance;
        upgradeService = Singleton<UpgradeService>.Instance;
        gameService = Singleton<GameService>.Instance;

        // Reset before ReadMapItems because createItem appends to both lists.
        numberTexts = new List<Text>();
        outlines = new List<Outline>();

        LevelChange();

        ReadMapItems();
        var dragSnapper = mapItems.GetComponent<DragSnapper>();
        // Twelve levels to a page (1-12 on page 0), so lastLevelNo 24 opens page 1 and 25 page 2.
        StartCoroutine(dragSnapper.MoveToPage((userService.user.lastLevelNo - 1) / 12));

        if (Singleton<LevelService>.Instance.level == null && Singleton<NavigationService>.Instance.sceneType == SceneType.MapScene)
        {
            if (userService.user.lastPlayedTutorialLevelNo == 0 && !userService.user.isMapSceneDone)
            {
                Singleton<TutorialService>.Instance.ResetActiveTutorialService();
                Debug.Log("map scene");
            }
        }
    }

    private void ReadMapItems()
    {
        navigation.ClearChildObjects(itemsParent);
        var levels = levelService.ReadAll();
        var countLevel = levels.Count;
        // Four passes starting at 0, 3, 6 and 9 add children in the order levels
        // 0,1,2,12,13,14,24,... and then 3,4,5,15,..., so each pass adds one group of three from
        // every block of twelve.
        createLine(levels, countLevel, 0);
        createLine(levels, countLevel, 3);
        createLine(levels, countLevel, 6);
        createLine(levels, countLevel, 9);

        // levels[0] is indexed here, so ReadAll must return at least one level; the blank item is
        // added after all level items.
        createBlankItem(levels[0]);
    }

    private void createLine(List<Level> levels, int count, int startIndex)
    {
        // i steps by 12 up to 142, so the pass starting at 9 reaches index 141 and its group ends
        // at 143. Together with the bounds checks, indexes past the list end are skipped and at
        // most 144 levels are placed.
        for (int i = startIndex; i <= 142; i += 12)
        {
            if (i < count)
            {
                createItem(levels[i]);

            }
            if (i + 1 < count)
            {
                createItem(levels[i + 1]);

            }
            if (i + 2 < count)
            {
                createItem(levels[i + 2]);

            }
        }
    }

    private void createItem(Level level)
    {
        var i_mapItem = navigation.InstantinateItem(mapItem, new Vector2(0, 0), itemsParent);
        var mapItemScript = i_mapItem.GetComponent<MapItem>();
        numberTexts.Add(mapItemScript.LevelNoText);
        outlines.Add(mapItemScript.GetComponentInChildren<Outline>());
        mapItemScript.level = level;
    }

    private void createBlankItem(Level level)
    {
        var blankItem = navigation.InstantinateItem(blankMapItem, new Vector2(0, 0), itemsParent);

    }

    protected override void Update()
    {
        base.Update();
        // Both images sit at the negated vertical offset of the ScrollRect content, so content at
        // y 300 puts them at (0, -300).
        scrollImage.rectTransform.anchoredPosition = -Vector2.up * GetComponent<ScrollRect>().content.anchoredPosition.y;
        scrollImage2.rectTransform.anchoredPosition = -Vector2.up * GetComponent<ScrollRect>().content.anchoredPosition.y;

        if (isCommanderUpgrade)
        {
            float scale = gameService.PingPongValue(Time.time);
            commanderUpgradeImage.transform.localScale = new Vector2(1 + scale, 1 + scale);
        }

        if (isArmyUpgrade)
        {
            float scale = gameService.PingPongValue(Time.time);
            upgradeImage.transform.localScale = new Vector2(1 + scale, 1 + scale);
        }
        if (Input.GetKeyUp(KeyCode.L ))
        {
            userService.user.totalGold += 1000;
        }
        if (Input.GetKeyUp(KeyCode.K ))
        {
            PlayerPrefs.DeleteAll();
        }
    }

    public void OnArmyButtonClick()
    {
        // haveOpenPanel is public and is only set to true in this class. After one of the three
        // selection panels opens, these buttons do nothing until other code sets it back to false.
        if (!haveOpenPanel)
        {
            navigation.InstantiatePanel(PanelType.ArmySelectionPanel, true);

            // Each button passes its own step number to the tutorial objective: 1 for armies, 2
            // for power-ups, 3 for commanders.
            if (tObjective)
            {
                StartCoroutine(tObjective.GetNecesseries(1));
            }
            haveOpenPanel = true;
        }
    }

    public void OnPowerUpButtonClick()
    {
        if (!haveOpenPanel)
        {
            navigation.InstantiatePanel(PanelType.PowerUpSelectionPanel, true);
            haveOpenPanel = true;

            if (tObjective)
            {
                StartCoroutine(tObjective.GetNecesseries(2));
            }
        }


    }

    public void OnCommanderButtonClick()
    {
        if (!haveOpenPanel)
        {
            navigation.InstantiatePanel(PanelType.CommanderSelectionPanel, true);
            haveOpenPanel = true;

            if (tObjective)
            {
                StartCoroutine(tObjective.GetNecesseries(3));
            }
        }


    }

    public void OnMenuButtonClick()
    {
        navigation.OpenMenuScene();
    }

    public void OnShopButtonClick()
    {
        navigation.InstantiatePanel(PanelType.ShopPanel, true);
    }

    public void OnOptionsButtonClick()
    {
        navigation.InstantiatePanel(PanelType.OptionsPanel, true);
    }
    public void OnTestButtonClick()
    {
        navigation.OpenTestGameScene();

    }

    /// <summary>
    /// Public because LevelSelectionPanel.DestroyPanel calls it when a level panel closes.
    /// </summary>
    public void LevelChange()
    {
        StartCoroutine(ArmyUpgradeCheck());
        StartCoroutine(CommanderUpgradeCheck());
    }

    private IEnumerator ArmyUpgradeCheck()
    {
        yield return new WaitUntil(() =>
        {
            return true;
        });
    }

    private IEnumerator CommanderUpgradeCheck()
    {
        yield return new WaitUntil(() =>
        {
            return true;

        });
    }
}
