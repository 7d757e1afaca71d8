/*
 * Runs the in-game HUD. Awake resolves services and the user's commander. Start takes the
 * controllers from the controllers object and builds army, power-up and ability summon buttons
 * from the user's selections. It may flag a tutorial, then a coroutine shows or hides the army and
 * power-up menu buttons by level. Update drives the countdown text, its pulsing, the time bar, the
 * top bar and the last-seconds ticking. OnSummonItemClick keeps one selected summon item and
 * undoes the previous item's raise, scale or particles before applying the new one; for power-ups
 * it also starts the use through the power-up controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GamePanel : GenericPanel
{
    // services
    private ArmyService armyService;
    private PowerUpService powerUpService;
    private CommanderService commanderService;
    private UserService userService;
    private CountdownService countDownService;

    // controllers
    private GameController gameController;
    private ArmyController armyController;
    private PowerUpController pController;
    private InputManager inputManager;

    // class private members
    private Commander commander;
    private UserData user;
    private Game game;

    // public members
    public GameObject armySummonItem;
    public GameObject powerUpSummonItem;
    /// <summary>
    /// ReadArmyItems appends every button it creates without clearing this list, even though the
    /// parent's children are cleared.
    /// </summary>
    public List<GameObject> armySummonItems;
    /// <summary>
    /// Only ReadAbilityPowerUpItem appends here; ReadPowerUpItems creates buttons without recording
    /// them.
    /// </summary>
    public List<GameObject> powerUpSummonItems;
    public Transform armyParent;
    public Transform powerUpParent;
    public Transform abilityParent;
    public GameObject PausePanel;
    public Vector2[] spawnPointsIDs;
    public GridManager gMan;
    public GameObject controllers;
    /// <summary>
    /// The current summon button or null; OnSummonItemClick replaces it and CancelPowerUpSelection
    /// clears it.
    /// </summary>
    public GameObject selectedSummonItem = null;
    public SummonItemType selectedSummonItemType;
    public Text timeText;
    public Text waitForStartText;
    public Text levelText;
    public Scrollbar scrollbar;
    public GameObject armyButton;
    public GameObject powerUpButton;
    public GameObject topBar;
    // helper members
    public bool lastSeconds;

    // tut
    private bool isThereTut;

    public TutorialObjective3 tObjective;
    public TutorialObjective6 tObjective2;
    /// <summary>
    /// True while the selected army button is raised one unit; OnSummonItemClick pairs each raise
    /// with a later lowering.
    /// </summary>
    public bool isSelecitionUp = false;
    /// <summary>
    /// Handle to the running PowerUpScale coroutine, kept so it can be stopped before a restart or
    /// on a Summon choice.
    /// </summary>
    public IEnumerator powerupScale;

    protected override void Awake()
    {
        base.Awake();

        armyService = Singleton<ArmyService>.Instance;
        powerUpService = Singleton<PowerUpService>.Instance;
        commanderService = Singleton<CommanderService>.Instance;
        userService = Singleton<UserService>.Instance;
        countDownService = Singleton<CountdownService>.Instance;
        game = Singleton<Game>.Instance;
        user = userService.user;
        commander = commanderService.Read(user.commanderType);

        // The level id is written to the level text only when a level is loaded.
        if (Singleton<LevelService>.Instance.level != null)
            levelText.text = string.Empty + Singleton<LevelService>.Instance.level.id;
    }

    protected override void Start()
    {
        base.Start();

        inputManager = controllers.GetComponent<InputManager>();
        gameController = controllers.GetComponent<GameController>();
        pController = controllers.GetComponent<PowerUpController>();
        gMan = FindObjectOfType<GridManager>();

        refreshItems();

        PingPanelComplete();

        // level.id is read only when a level exists; otherwise the id is 0.
        var currentID = Singleton<LevelService>.Instance.level != null ? Singleton<LevelService>.Instance.level.id : 0;
        // A tutorial needs a loaded level, a tutorial service, a scene other than splash or map,
        // and a level above the user's last played tutorial level; e.g. last 3 and current 4
        // passes, current 3 does not.
        if (Singleton<LevelService>.Instance.level != null
            && Singleton<TutorialService>.Instance != null
            && navigation.sceneType != SceneType.SplashScene
            && navigation.sceneType != SceneType.MapScene
            && userService.user.lastPlayedTutorialLevelNo < currentID
            )
        {
            // Of levels passing those checks, only ids up to 5 and id 10 get a tutorial; level 7
            // gets none.
            if (currentID <= 5 || currentID == 10)
            {
                isThereTut = true;
                Singleton<TutorialService>.Instance.ResetActiveTutorialService();

                user.isMapSceneDone = true;
                userService.Save(user);
            }
        }

        // currentID is 0 without a level, which takes the below-5 branch and hides both menu
        // buttons.
        StartCoroutine(ActivateAfterAllSettle(currentID));
    }

    private IEnumerator ActivateAfterAllSettle(int level)
    {
        // With a tutorial, the button layout waits until a TutorialItem exists in the scene,
        // checking each frame.
        if (isThereTut)
            yield return new WaitUntil(() => FindObjectOfType<TutorialItem>() != null);
        else
            yield return null;

        // Menu buttons by level: below 5 none, 5 to 9 power-up only, exactly 10 army only, above
        // 10 both.
        if (level <= 10)
        {
            if (level < 5)
            {
                powerUpButton.SetActive(false);
                armyButton.SetActive(false);
            }
            else if (level >= 5 && level < 10)
            {
                armyButton.SetActive(false);
                powerUpButton.SetActive(true);
            }
            else if (level == 10)
            {
                powerUpButton.SetActive(false);
                armyButton.SetActive(true);
            }
        }
        else
        {
            powerUpButton.SetActive(true);
            armyButton.SetActive(true);
        }
    }

    protected override void Update()
    {
        base.Update();

        timeText.text = countDownService.timeLeft;
        // Below 15 seconds while running, the time text pulses between scale 1 and 1.5, with a
        // full grow and shrink every 0.4 seconds.
        if (countDownService.secondsLeft < 15 && game.status == GameStatus.Running)
        {
            float t = Mathf.PingPong(Time.time * 5, 1f);
            timeText.rectTransform.localScale = Vector2.Lerp(new Vector2(1, 1), new Vector2(1.5f, 1.5f), t);
        }

        scrollbar.size = countDownService.secondsLeft / countDownService.totalSeconds;

        // Top bar: hidden while running, waiting for end or finished; otherwise shown when no
        // tutorial item exists; with a tutorial item, shown only when completed, failed or a pause
        // panel is open, else left unchanged.
        if (game.status == GameStatus.Running || game.status == GameStatus.WaitingForEnd || game.status == GameStatus.Finish)
            topBar.SetActive(false);
        else if (FindObjectOfType<TutorialItem>() == null)
            topBar.SetActive(true);
        else if (game.status == GameStatus.Completed || game.status == GameStatus.Failed || (FindObjectOfType<PausePanel>() != null))
        {
            topBar.SetActive(true);
        }
        // lastSeconds makes Update start the tick chain only once; countLastSeconds then schedules
        // itself.
        if (countDownService.secondsLeft <= 5 && !lastSeconds)
        {
            StartCoroutine(countLastSeconds());
        }
    }

    /// <summary>
    /// Plays the time sound, waits one real second, and repeats while seconds left are not negative
    /// and the game is running; nothing here sets lastSeconds back to false.
    /// </summary>
    public IEnumerator countLastSeconds()
    {
        lastSeconds = true;
        sound.PlaySound(SoundType.Time);
        yield return new WaitForSecondsRealtime(1);

        if (countDownService.secondsLeft >= 0 && game.status == GameStatus.Running)
        {
            StartCoroutine(countLastSeconds());
        }
    }

    public void refreshItems()
    {
        ReadArmyItems();
        ReadPowerUpItems();
        ReadAbilityPowerUpItem();
    }

    public void ReadArmyItems()
    {
        // Clearing first means repeated calls replace the army buttons instead of adding
        // duplicates under the parent.
        navigation.ClearChildObjects(armyParent);

        // One button per selected user army, in list order, each given its army definition, the
        // controllers object and this panel.
        foreach (var item in userService.user.userArmies.FindAll(f => f.isSelected == true))
        {
            GameObject go = navigation.InstantinateItem(armySummonItem, new Vector2(0, 0), armyParent);
            var component = go.GetComponent<ArmySummonItem>();
            component.army = armyService.Read(item.type);
            component.controllers = controllers;
            component.gamePanel = this;
            
            armySummonItems.Add(go);
        }
    }

    private void ReadAbilityPowerUpItem()
    {
        // Unlike the other readers, abilityParent is not cleared first; the button appears only
        // when the commander has an ability power-up.
        if (commander.abilityPowerUpType != PowerUpType.None)
        {
            GameObject go = navigation.InstantinateItem(powerUpSummonItem, new Vector2(0, 0), abilityParent);
            var component = go.GetComponent<PowerUpSummonItem>();
            // Requires the user to own a power-up of that type: indexing an empty FindAll result
            // throws ArgumentOutOfRangeException.
            component.userPowerUp = userService.user.powerUps.FindAll(f => f.type == commander.abilityPowerUpType)[0];
            component.powerUp = powerUpService.Read(commander.abilityPowerUpType);
            component.controllers = controllers;
            component.gamePanel = this;
            powerUpSummonItems.Add(go);
        }
    }

    public void ReadPowerUpItems()
    {
        navigation.ClearChildObjects(powerUpParent);

        foreach (var item in userService.user.powerUps.FindAll(f => f.isSelected == true))
        {
            GameObject go = navigation.InstantinateItem(powerUpSummonItem, new Vector2(0, 0), powerUpParent);
            var component = go.GetComponent<PowerUpSummonItem>();
            component.userPowerUp = item;
            component.powerUp = powerUpService.Read(item.type);
            component.controllers = controllers;
            component.gamePanel = this;
            
        }
    }

    public void OnPauseButtonClick()
    {
        navigation.InstantiatePanel(PanelType.PausePanel, true);
        gameController.PauseGame(true);
        Camera.main.GetComponent<CameraController>().blur(true);
    }

    /// <summary>
    /// Only drops the reference; the old item's position, scale and particles stay as they are.
    /// </summary>
    public void CancelPowerUpSelection()
    {
        if (selectedSummonItem != null)
        {
            Debug.Log("resetting");
            selectedSummonItem = null;
        }
    }

    public void OnSummonItemClick(GameObject summonItem, SummonItemType type)
    {
        // Bridges are hidden first; only an army choice or a Summon power-up shows them again
        // below.
        gameController.HideBridges();

        if (selectedSummonItem != null)
        {
            // Replacing an earlier selection marks the power-up controller ready before that
            // selection is undone.
            pController.isPowerUpReady = true;

            if (selectedSummonItemType == SummonItemType.Army)
            {
                ArmySummonItem temp = selectedSummonItem.GetComponent<ArmySummonItem>();

                // Stops the input manager's pending power-up use coroutine when the previous
                // choice was an army.
                if (inputManager.powerupUSe != null)
                {
                    Debug.Log("here stopping");
                    StopCoroutine(inputManager.powerupUSe);
                }

                if (isSelecitionUp)
                {
                    temp.Enable(null);
                    selectedSummonItem.transform.Translate(Vector2.down);
                    isSelecitionUp = false;
                }
            }
            else if (selectedSummonItemType == SummonItemType.PowerUp && Singleton<LevelService>.Instance.level.id > 5)
            {
                // Previous power-up, only past level 5: lowers the remembered army button if one
                // is still raised, resets the old button's scale, and stops its loop particles
                // unless the same button was clicked again.
                if (isSelecitionUp)
                {
                    armySummonTemp.transform.Translate(Vector2.down);
                    isSelecitionUp = false;
                }
                var powerUp = selectedSummonItem.GetComponent<PowerUpSummonItem>();
                // The name check keeps army clones from being rescaled; only power-up buttons
                // switch between scale 1 and 1.1.
                if (selectedSummonItem.gameObject.name != "ArmySummonItem(Clone)")
                {
                    selectedSummonItem.transform.localScale = new Vector2(1, 1);
                }

                if (!summonItem.Equals(selectedSummonItem))
                {
                    var emission = selectedSummonItem.GetComponent<PowerUpSummonItem>().loopParticle.emission;
                    emission.enabled = false;
                }
            }
        }

        selectedSummonItem = summonItem;
        selectedSummonItemType = type;
        if (type == SummonItemType.Army)
        {
            armySummonTemp = selectedSummonItem.GetComponent<ArmySummonItem>();
            inputManager.isDragOn = false;
            gameController.ShowBridges();

            // Raises at most once: clicking army A then army B lowers A in the block above, then
            // raises B.
            if (!isSelecitionUp)
            {
                selectedSummonItem.transform.Translate(Vector2.up);
                isSelecitionUp = true;
            }
        }
        else if (type == SummonItemType.PowerUp)
        {
            
            // Instant restarts the scale coroutine, Dragg only hides bridges, and Summon stops any
            // scale coroutine and shows bridges for placement.
            switch (selectedSummonItem.GetComponent<PowerUpSummonItem>().powerUp.useType)
            {
                case PowerUpUseType.Instant:
                    gameController.HideBridges();
                    // An instant power-up keeps one scale coroutine, which is stopped and
                    // started afresh when clicked again.
                    if (powerupScale != null)
                    {
                        StopCoroutine(powerupScale);
                    }
                    powerupScale = PowerUpScale();
                    StartCoroutine(powerupScale);

                    break;
                case PowerUpUseType.Dragg:
                    gameController.HideBridges();
                    break;

                case PowerUpUseType.Summon:
                    if (powerupScale != null)
                    {
                        StopCoroutine(powerupScale);
                        powerupScale = null;
                    }
                    gameController.ShowBridges();
                    inputManager.isDragOn = false;

                    break;
            }

            // isPowerUpReady is set above only when a selection is replaced; a first selection
            // uses the controller's current value.
            if (pController.isPowerUpReady)
            {
                // The use runs as a coroutine of this panel, after which the button is enlarged to
                // 1.1.
                StartCoroutine(pController.UsePowerUp(selectedSummonItem.GetComponent<PowerUpSummonItem>().powerUp));

                if (selectedSummonItem.gameObject.name != "ArmySummonItem(Clone)")
                {
                    selectedSummonItem.transform.localScale = new Vector2(1.1f, 1.1f);
                }
            }
        }
    }

    /// <summary>
    /// Waits 0.05 seconds, resets the button scale, disables the button, zeroes loading for
    /// non-Summon power-ups and stops loop particles for non-Dragg ones.
    /// </summary>
    public IEnumerator PowerUpScale()
    {
        yield return new WaitForSeconds(0.05f);
        if (selectedSummonItem.gameObject.name != "ArmySummonItem(Clone)")
        {
            selectedSummonItem.transform.localScale = new Vector2(1, 1);
        }
        var btn = selectedSummonItem.GetComponent<Button>();
        btn.interactable = false;

        var poweUpSummonItem = selectedSummonItem.GetComponent<PowerUpSummonItem>();
        try
        {
            // Unity's object bool test is false when no PowerUpSummonItem is on the selected
            // object.
            if (poweUpSummonItem)
            {
                if (poweUpSummonItem.powerUp.useType != PowerUpUseType.Summon)
                    poweUpSummonItem.loadingAmount = 0f;

                if (poweUpSummonItem.powerUp.useType != PowerUpUseType.Dragg)
                {
                    var emission = selectedSummonItem.GetComponent<PowerUpSummonItem>().loopParticle.emission;
                    emission.enabled = false;
                }
            }
        }
        catch (UnityException)
        {
            // A UnityException raised in the block above is only logged, which ends the coroutine.
            Debug.Log("exeption");
        }
    }

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }


    private ArmySummonItem armySummonTemp;
    private bool isPressed2;
    public void ArmyButtonOnClick()
    {
        // With a tutorial objective set, the first press only advances it; isPressed2 sends every
        // later press to army selection.
        if(tObjective2 && !isPressed2)
        { 
            isPressed2 = true;
            StartCoroutine(tObjective2.GetNecesseries(1));
            tObjective2.CheckTutorialStatus();
        }
        else { 
            // Pauses by setting the status directly, without the controller pause and camera blur
            // used by the pause button.
            game.status = GameStatus.Paused;
            navigation.InstantiatePanel(PanelType.ArmySelectionPanel, true);
        }
    }

    private bool isPressed;
    public void PowerUpButtonOnClick()
    {
        // Same pattern as the army button, using isPressed and the power-up selection panel.
        if (tObjective  && !isPressed)
        {
            isPressed = true;
            StartCoroutine(tObjective.GetNecesseries(1));
            tObjective.CheckTutorialStatus();
        }
        else { 
            game.status = GameStatus.Paused;
            navigation.InstantiatePanel(PanelType.PowerUpSelectionPanel, true);
        }
    }
}
