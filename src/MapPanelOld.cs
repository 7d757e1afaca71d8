/*
 * Older map screen that places each level's MapItem at a position taken from a template child or
 * from the level data, keeps the items by level id, and scrolls the map down toward the item for
 * the current or last unlocked level. Start builds the items and destroys the template parent. It
 * then starts Up, which moves the map in steps until that item's sprite is visible. Each frame it
 * also moves the background images with the scroll content and shows the user's gold and energy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MapPanelOld : GenericPanel
{
    private LevelService levelService;
    private UserService userService;
    private UpgradeService upgradeService;
    private GameService gameService;

    public TutorialObjective1 tObjective;

    public GameObject mapItem;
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

    public Text goldText;
    public Text energyText;
    public Text energyTextMax;

    public bool haveOpenPanel = false;

    private bool isCommanderUpgrade = false;

    private bool isArmyUpgrade = false;

    Dictionary<int, GameObject> items = new Dictionary<int, GameObject>();

    private GameObject itemToGo;
    private int upLevelNo;

    protected override void Start()
    {
        base.Start();
        levelService = Singleton<LevelService>.Instance;
        userService = Singleton<UserService>.Instance;

        foreach (var level in levelService.ReadAll())
        {
            // Default position from the level data, used when itemsTempParent has no child for
            // this level.
            Vector2 position = new Vector2(level.mapItemPosition.x, level.mapItemPosition.y);

            // Child index is id - 1, so level 3 uses the third template child's local position
            // moved 50 units left, provided at least three children exist.
            if (itemsTempParent.childCount > level.id - 1)
            {
                try
                {
                    position = itemsTempParent.GetChild(level.id - 1).localPosition - new Vector3(50, 0, 0);
                }
                catch (Exception)
                {
                    Debug.Log("problem var");
                }
            }
            var i_mapItem = navigation.InstantinateItem(mapItem, position, itemsParent);
            i_mapItem.GetComponent<MapItem>().level = level;

            // Keyed by level id; Dictionary.Add throws on a repeated id.
            items.Add(level.id, i_mapItem);
        }

        // The template children are only needed for their positions, so their parent is destroyed
        // once every item is placed.
        Destroy(itemsTempParent.gameObject);
        upgradeService = Singleton<UpgradeService>.Instance;
        gameService = Singleton<GameService>.Instance;

        LevelChange();

        // With no current level the map targets the last unlocked level; otherwise it targets the
        // level set on LevelService.
        if (levelService.level == null)
        {
            upLevelNo = userService.user.lastUnlockedLevelNo;
        }
        else
        { upLevelNo = levelService.level.id; }

        // itemToGo stays null when no item has that id.
        items.TryGetValue(upLevelNo, out itemToGo);
        StartCoroutine(Up());
    }

    private IEnumerator Up()
    {
        // Yields before the visibility check, since isVisible depends on the sprite having been
        // rendered by a camera.
        yield return new WaitForSeconds(0f);


        // Levels 1 to 8 never move the map. For higher ids the map moves down 100 units on each
        // step while the sprite is hidden, then a final 500 once it is visible, so three hidden
        // checks give 300 plus 500.
        if (!itemToGo.gameObject.GetComponent<SpriteRenderer>().isVisible && upLevelNo > 8)
        {
            mapTransform.anchoredPosition += Vector2.down * 100;

            StartCoroutine(Up());
        }
        else if (upLevelNo > 8)
        {
            mapTransform.anchoredPosition += Vector2.down * 500;
        }
    }

    public void ShowRequestsPanel()
    {
    }

    public void HideRequestsPanel()
    {
    }

    protected override void Update()
    {
        base.Update();
        scrollImage.rectTransform.anchoredPosition = -Vector2.up * GetComponent<ScrollRect>().content.anchoredPosition.y;
        scrollImage2.rectTransform.anchoredPosition = -Vector2.up * GetComponent<ScrollRect>().content.anchoredPosition.y;

        // Labels are refreshed from the user every frame; any exception here is logged rather than
        // stopping the rest of Update.
        try
        {
            goldText.text = string.Empty + userService.user.totalGold;
            energyText.text = string.Empty + userService.user.energy.ToString();
            energyTextMax.text = string.Empty + userService.user.maxEnergy.ToString();
        }

        catch
        {
            Debug.Log("no gold text");
        }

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
        // Same guard as MapPanel: once a selection panel opens, these three buttons stay inactive
        // until haveOpenPanel is cleared elsewhere.
        if (!haveOpenPanel)
        {
            navigation.InstantiatePanel(PanelType.ArmySelectionPanel, true);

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
