/*
 * Drives one commander card. It shows the commander's level and portrait, an optional use button,
 * and an upgrade badge when the player's gold covers the upgrade price. Using a commander stores
 * its type in the user data, saves, caches the commander on the user service, and then refreshes
 * whichever list holds the card. Update pulses the badge and hides it once the commander is at its
 * last level or the gold runs short.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CommanderItem : GenericItem<CommanderItem>
{
    private CommanderService commanderService;
    private UserService userService;
    private UserData user;
    private GameService gameService;

    public GameObject commanderPanel;

    public Commander commander;

    public Text levelText;
    public Image image;
    public Image upgradeImage;

    public Button useButton;

    public bool hasUseButton = false;
    public GameObject commanderSelectionPanel;
    private bool isUpgradeBtnActice = false;

    public TutorialObjective1 tObjective;

    protected override void Awake()
    {
        base.Awake();

        userService = Singleton<UserService>.Instance;
        commanderService = Singleton<CommanderService>.Instance;
        gameService = Singleton<GameService>.Instance;

        user = userService.user;

    }

    protected override void Start()
    {
        base.Start();

        levelText.text = "" + commander.level.levelNo;
        image.sprite = commanderService.ReadPortrait(commander.type);

        if (hasUseButton)
        {
            useButton.gameObject.SetActive(true);
        }
        else
        {
            useButton.gameObject.SetActive(false);
        }

        // Start compares only gold with upgradeGold; if the commander is already at its last
        // level, the level check in the first Update hides the badge again.
        if (userService.user.totalGold >= commander.level.upgradeGold)
        {
            upgradeImage.gameObject.SetActive(true);
            isUpgradeBtnActice = true;
        }
    }


    /// <summary>
    /// levels.Count at or below levelNo means there is no next level; for example, 4 levels at
    /// levelNo 4 hides the badge. Otherwise the scale pulses as 1 plus PingPongValue(Time.time).
    /// </summary>
    protected override void Update()
    {
        if (isUpgradeBtnActice)
        {
            if (commander.levels.Count <= commander.level.levelNo)
            {
                upgradeImage.gameObject.SetActive(false);
                isUpgradeBtnActice = false;
            }
            else if (user.totalGold < commander.level.upgradeGold)
            {
                upgradeImage.gameObject.SetActive(false);
                isUpgradeBtnActice = false;
            }
            else
            {
                float scale = gameService.PingPongValue(Time.time);
                upgradeImage.transform.localScale = new Vector2(1 + scale, 1 + scale);
            }
        }

        base.Update();
    }

    public override void OnItemClick()
    {
        base.OnItemClick();

        // The selection panel is passed on only when this card was given one.
        panel = navigation.InstantiatePanel(PanelType.CommanderPanel, true);
        panel.GetComponent<CommanderPanel>().commander = commander;

        if (commanderSelectionPanel != null)
        {
            panel.GetComponent<CommanderPanel>().cSelectPanel = commanderSelectionPanel.GetComponent<CommanderSelectionPanel>();
        }
    }

    /// <summary>
    /// The local user hides the field of the same name but comes from the same service. After
    /// saving, one list is refreshed. The tutorial path also advances the objective, dims
    /// CommanderButton to grey and closes the panel. Without the tutorial, the selection panel is
    /// refreshed, or, failing that, the UserPanel found among the parents.
    /// </summary>
    public void OnUseButtonClick()
    {
        Singleton<SoundService>.Instance.PlaySound("" + SoundType.ItemSelect);

        UserData user = userService.user;
        user.commanderType = commander.type;
        userService.Save(user);
        userService.commander = commanderService.Read(commander.type);



        if (tObjective)
        {
            commanderSelectionPanel.GetComponent<CommanderSelectionPanel>().RefreshItems();
            tObjective.CheckTutorialStatus();

            GameObject commanderBtnGO = GameObject.Find("CommanderButton");
            Image commanderBtnImg = commanderBtnGO.GetComponent<Image>();
            commanderBtnImg.color = new Color(.3f, .3f, .3f);
            commanderSelectionPanel.GetComponent<CommanderSelectionPanel>().DestroyPanel();

        }
        else if (commanderSelectionPanel != null)
        {
            commanderSelectionPanel.GetComponent<CommanderSelectionPanel>().RefreshItems();
        }
        else
        {
            // On the profile page there is no selection panel: the profile's list is refreshed.
            GetComponentInParent<UserPanel>().RefreshItems();
        }

        // The badge is turned off if the gold no longer covers the upgrade.
        if (user.totalGold < commander.level.upgradeGold)
        {
            upgradeImage.gameObject.SetActive(false);
            isUpgradeBtnActice = false;
        }




    }

    public void CloseUpgrade()
    {
       
    }

}
