/*
 * Represents one level on the map. Start looks up the player's record for the level, picks the
 * locked, next or played look (played levels show up to three stars), and decides whether the
 * button can be pressed; test builds allow locked levels too. Level 1 registers itself with the
 * tutorial service. Clicking opens the level selection panel with the level and the player's
 * record, which may be null.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapItem : GenericItem<EnemyItem>
{
    private UserService userService;
    private TutorialService tService;

    public Level level;

    public Text LevelNoText;

   
    public Toggle startToggle1;
    public Toggle startToggle2;
    public Toggle startToggle3;

    private UserLevel userLevel;

    public Sprite levelLocked;
    public Sprite levelNext;
    public Sprite levelPlayed;

    public Button button;

    protected override void Awake()
    {
        base.Awake();

        // The button starts non-interactive and only Start turns it on.
        button = GetComponent<Button>();
        button.interactable = false;

        userService = Singleton<UserService>.Instance;
        tService = Singleton<TutorialService>.Instance;
    }


    protected override void Start()
    {
        base.Start();

        LevelNoText.text = "" + level.id;

        // A level with no matching user entry is treated as locked by the checks below.
        userLevel = userService.user.levels.Find(f => f.levelID == level.id);
        if (userLevel != null)
        {
            // Status:Locked
            if (userLevel.isUnlocked == false)
            {
                GetComponent<Image>().sprite = levelLocked;

            }
            // isUnlocked , but press screen before tutotial close
            else if (userService.user.lastUnlockedLevelNo == level.id)
            {
                GetComponent<Image>().sprite = levelNext;
            }
            // Status:Already played
            else
            {
                ShowStars();
                UpdateStarToggles(userLevel.starCount);
            }
        }

        // Locked or missing levels can be pressed only in Test builds; any other publish type
        // leaves the button disabled, as Awake set it. Level 1 stays disabled until isMapSceneDone
        // is set.
        if (userLevel == null || userLevel.isUnlocked == false)
        {
            if (Singleton<Game>.Instance.publishType == PublishType.Test)
            {
                button.interactable = true;
            }
            else if (Singleton<Game>.Instance.publishType == PublishType.Release)
            {
                button.interactable = false;
            }
        }
        else if (level.id == 1 && !userService.user.isMapSceneDone)
        {
            button.interactable = false;
        }
        else
        {
            button.interactable = true;
        }


        if (level.id == 1)
        {
            if (tService)
            {
                tService.mItem = this;
            }
        }
        else
        {
            button.interactable |= userLevel != null && userLevel.isUnlocked;
        }


    }

    /// <summary>
    /// Stars fill in order: a starCount of 2 turns on the first two toggles, and 0 or less turns
    /// none on. Toggles that are already on are never switched off.
    /// </summary>
    private void UpdateStarToggles(int starCount)
    {
        if (starCount > 0)
        {
            startToggle1.isOn = true;
        }
        if (starCount > 1)
        {
            startToggle2.isOn = true;
        }
        if (starCount > 2)
        {
            startToggle3.isOn = true;
        }
    }

    public override void OnItemClick()
    {
        base.OnItemClick();

        panel = navigation.InstantiatePanel(PanelType.LevelSelectionPanel, true);
        LevelSelectionPanel levelSelectionPanel = panel.GetComponent<LevelSelectionPanel>();

        // Opening level 1 while tutorial 0 is current advances the TutorialObjective1 index, if
        // such an object exists.
        if (tService != null && level.id == 1 && tService.currentTutorialNo == 0)
        {
            if (FindObjectOfType<TutorialObjective1>() != null)
            {
                FindObjectOfType<TutorialObjective1>().IterateIndex();
            }
            

        }

        levelSelectionPanel.level = level;
        levelSelectionPanel.userLevel = userLevel;
    }

    private void ShowStars()
    {
        startToggle1.gameObject.SetActive(true);
        startToggle2.gameObject.SetActive(true);
        startToggle3.gameObject.SetActive(true);
    }

}
