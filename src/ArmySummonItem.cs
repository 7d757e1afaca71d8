/*
 * Runs one army summon button in the battle UI. Awake starts the button disabled, and a coroutine
 * enables it after a short delay, holding it back on early levels while a tutorial item is
 * present; the button's anchored position at that moment is remembered. SummonItem spawns the
 * army's unit at a given spot, registers it with the Game and under the Units object, and disables
 * the button again, which shows the dark portrait. Tutorial objectives, when assigned, redirect
 * clicks and are told about summons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ArmySummonItem : GenericSummonItem
{
    private ArmyService armyService;
    private Game game;
    public GameObject controllers;
    private GameController gameController;
    public GamePanel gamePanel;

    public TutorialObjective tObjective;
    public TutorialObjective4 tObjective2;
    public TutorialObjective6 tObjective3;

    /// <summary>
    /// avatarPositionInit is recorded by the enabling coroutine; Disable compares the current
    /// position with it to tell whether the item was raised.
    /// </summary>
    Vector2 avatarPositionInit;
    Vector2 activePosition;
    Vector2 passivePosition;


    public Army army;

    [SerializeField]
    private Text levelText;
    [SerializeField]
    private Image characterImage;
    [SerializeField]
    private Image characterImageDARK;
    [HideInInspector]
    public Button btn;



    protected override void Awake()
    {

        armyService = Singleton<ArmyService>.Instance;
        game = Singleton<Game>.Instance;

        type = SummonItemType.Army;

        StartCoroutine(ActivateButtonWithDelay());

        btn = GetComponent<Button>();
        btn.interactable = false;

        base.Awake();

    }

    protected override void Start()
    {
        base.Start();

        gameController = FindObjectOfType<GameController>();   

        characterImage.sprite = armyService.ReadPortrait(army.type);
        characterImageDARK.sprite = armyService.ReadPortraitBW(army.type);

        levelText.text = "" + army.level.levelNo;

        if (tObjective && army.type == ArmyType.Barbarian)
        {
            tObjective.armySummonGmo = this.gameObject;
        }
    }

    /// <summary>
    /// Level ids up to 5, and level 10, wait one second and enable the button only if no
    /// TutorialItem exists; other levels wait 0.75 seconds and always enable it.
    /// </summary>
    IEnumerator ActivateButtonWithDelay()
    {
        int levelno = Singleton<LevelService>.Instance.level.id;

        // tutorial system
        if (levelno <= 5 || levelno == 10)
        {
            yield return new WaitForSeconds(1.0f);
            if (FindObjectOfType<TutorialItem>() == null)
            {
                Enable(null);
            }
        }
        // without tutorial system
        else
        {
            yield return new WaitForSeconds(0.75f);
            Enable(null);
        }


        avatarPositionInit = GetComponent<RectTransform>().anchoredPosition;
    }

    public override void OnItemClick()
    {
        base.OnItemClick();

        if (tObjective != null && tObjective.tutorialLevel == 1 && tObjective.tutorialIndex == 1)
        {
            tObjective.CheckTutorialStatus();
            tObjective.armySummonGmo = gameObject;
        }
        else
        {
            gamePanel.OnSummonItemClick(gameObject, type);
        }
    }

    /// <summary>
    /// The spawn point is raised by 1.5 units, so a tap at (2, 0) spawns at (2, 1.5). The
    /// controller gets fresh Army data from ArmyService and a reference back to this item.
    /// </summary>
    public GameObject SummonItem(Vector2 position)
    {
        position += Vector2.up * 1.5f;

        GameObject armyGO = Instantiate(army.unitPrefab, position, Quaternion.identity);

        Army armyData = armyService.Read(army.type);
        ArmyController aController = armyGO.GetComponent<ArmyController>();
        aController.army = armyData;
        aController.armySummonItem = this;

        game.armies.Add(armyGO);

        GameObject units = GameObject.Find("Units");
        armyGO.transform.SetParent(units.transform);

        // In step 2 of tutorial level 1, the summon advances the objective and calls
        // PauseGame(false).
        if (tObjective != null && tObjective.tutorialLevel == 1 && tObjective.tutorialIndex == 2)
        {
            print("army summon item");
            tObjective.CheckTutorialStatus();
            gameController.PauseGame(false);
        }

        if (tObjective2 != null)
        {
            aController.tutorialObjective = tObjective2;
        }

        // The button stays disabled after a summon until Enable is called again.
        Disable();

        return armyGO;
    }

    public override void Enable(GameObject gmo = null)
    {
        GetComponent<Animator>().SetTrigger("Play");

        GetComponent<Button>().interactable = true;


        characterImage.gameObject.SetActive(true);
        characterImageDARK.gameObject.SetActive(false);


    }

    /// <summary>
    /// If the item sits away from its recorded position, it is moved down one unit and the panel's
    /// isSelecitionUp flag is cleared. The panel's selected summon item is cleared in either case.
    /// </summary>
    public void Disable()
    {
        GetComponent<Button>().interactable = false;

        if (avatarPositionInit != GetComponent<RectTransform>().anchoredPosition)
        {
            transform.Translate(Vector2.down);

            gamePanel.isSelecitionUp = false;

        }


        gamePanel.selectedSummonItem = null;

        characterImage.gameObject.SetActive(false);
        characterImageDARK.gameObject.SetActive(true);

    }



}
