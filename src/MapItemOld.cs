/*
 * Map level button that also animates a flag based on its position. Start hides the flag, fills
 * the stars and, in Release builds, disables levels that are not unlocked. Update shows the flag
 * while the item's world y lies strictly between -5 and 4, and hides it outside that band.
 * Clicking opens the level selection panel with the level and the player's record.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapItemOld : GenericItem<MapItem>
{
    private UserService userService;
    public GameObject levelSelectionPanel;

    public Level level;

    public Text LevelNoText;


    public Toggle startToggle1;
    public Toggle startToggle2;
    public Toggle startToggle3;

    public Image armyImage;

    [SerializeField]
    private Animator animator;
    private UserLevel userLevel;
    private float timer;
    private bool hidden;
    private TutorialService tService;
    /// <summary>
    /// Limits in world units of the band where the flag is shown; both ends are excluded.
    /// </summary>
    private float upperBound = 4;
    private float lowerBound = -5;

    protected override void Awake()
    {
        base.Awake();

        userService = Singleton<UserService>.Instance;

        animator = GetComponent<Animator>();
    }

    protected override void Update()
    {
        base.Update();

        if (animator != null)
        {
            if ((transform.position.y < upperBound) && (transform.position.y > lowerBound))
            {
                showFlag();
            }
            else
            {
                if (!hidden)
                {
                    hideFlag();
                }
            }
        }

    }


    protected override void Start()
    {
        base.Start();

        hideFlag();

        LevelNoText.text = "" + level.id;


        userLevel = userService.user.levels.Find(f => f.levelID == level.id);

        if (userLevel != null)
        {
            UpdateStarToggles(userLevel.starCount);
        }

        // A level with no user entry is treated as locked.
        if (userLevel == null || !userLevel.isUnlocked)
        {
            // Test builds keep locked levels pressable; unlocked levels keep the button's existing
            // state.
            if (Singleton<Game>.Instance.publishType == PublishType.Test)
            {
                GetComponent<Button>().interactable = true;
            }
            else if (Singleton<Game>.Instance.publishType == PublishType.Release)
            {
                GetComponent<Button>().interactable = false;
            }
               
        }

        if (level.id == 1)
        {
            // Only level 1 looks up the TutorialService, so only level 1 advances the tutorial
            // when clicked.
            tService = FindObjectOfType<TutorialService>();
        }


    }

    public override void OnItemClick()
    {
        base.OnItemClick();

        panel = navigation.InstantiatePanel(PanelType.LevelSelectionPanel, true);
        LevelSelectionPanel levelSelectionPanel = panel.GetComponent<LevelSelectionPanel>();

        if (tService && level.id == 1)
        {
            FindObjectOfType<TutorialObjective1>().IterateIndex();

        }

        levelSelectionPanel.level = level;
        levelSelectionPanel.userLevel = userLevel;
    }

    /// <summary>
    /// A starCount of 3 or more turns on all three toggles; toggles are only ever switched on.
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

    /// <summary>
    /// Show fires only after the flag has been hidden and about one second of frame time has passed
    /// inside the band. hideFlag sets timer to 1, and each frame in the band subtracts deltaTime
    /// until the timer drops below 0.
    /// </summary>
    private void showFlag()
    {
        if (hidden)
        {
            timer -= Time.deltaTime;
            if (timer < 0)
            {
                animator.SetTrigger("Show");
                hidden = false;
            }
        }
    }

    /// <summary>
    /// The hidden check keeps Hide from firing every frame outside the band, and restarts the
    /// one-second countdown only when the flag goes from shown to hidden.
    /// </summary>
    private void hideFlag()
    {
        if (!hidden)
        {
            timer = 1;
            animator.SetTrigger("Hide");
            hidden = true;
        }
    }

}
