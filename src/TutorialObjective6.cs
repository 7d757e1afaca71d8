using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The level-10 tutorial: a bubble tells the player the elf archer is free and only the army button
/// works; its first press opens the army list, where the elf archer's Use unlocks and selects it,
/// opens the battle's buttons again and ends the tutorial.
/// </summary>
public class TutorialObjective6 : TutorialItem
{
    private GamePanel gamePanel;
    private GameObject buttonGmo;
    private GameObject armyButtonArrow;

    protected override void Start()
    {
        tutorialLevel = 10;
        buttonNameExclusions = new string[] { "ArmyButton", "PauseButton", "CloseButtonBubble", "CloseButtonBubbleBack" };
        gamePanel = FindObjectOfType<GamePanel>();
        if (gamePanel)
        {
            gamePanel.tObjective2 = this;
        }
        StartingTutorial();
        base.Start();
    }

    /// <summary>The bubble under "ConstantCanvas"; its OK points at the army button.</summary>
    public override void CreateBubble()
    {
        buttonGmo = Instantiate(bubbleButton);
        Button[] buttons = buttonGmo.GetComponentsInChildren<Button>();
        buttons[0].onClick.AddListener(OnItemClick);
        buttons[1].onClick.AddListener(OnItemClick);
        tutorialTextBox = buttonGmo.GetComponentInChildren<Text>();
        GetTextandImage();
        buttonGmo.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
        buttonGmo.transform.localPosition = Constants.bubblePos;
    }

    public override void GetTextandImage()
    {
        ObjectiveItem objective = tutorial.objectives[0];
        tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? objective.tutorialTextTr : objective.tutorialText;
    }

    public override void OnItemClick()
    {
        HideBubble();
        ShowIndicatorArrow(GameObject.Find("ArmyButton"));
    }

    public override void HideBubble()
    {
        buttonGmo.SetActive(false);
    }

    /// <summary>The target's arrow is its first child.</summary>
    public override void ShowIndicatorArrow(GameObject gmo)
    {
        armyButtonArrow = gmo.transform.GetChild(0).gameObject;
        armyButtonArrow.SetActive(true);
        isArrowOn = true;
    }

    public override void HideIndicatorArrow()
    {
        if (armyButtonArrow)
        {
            armyButtonArrow.SetActive(false);
        }
        isArrowOn = false;
    }

    /// <summary>
    /// The army button's first press (GamePanel.ArmyButtonOnClick) lands here: the army list opens.
    /// </summary>
    public override void CheckTutorialStatus()
    {
        objectiveNumber++;
        HideBubble();
        HideIndicatorArrow();
        navigation.InstantiatePanel(PanelType.ArmySelectionPanel, true);
    }

    /// <summary>
    /// At step 1 the army list has just opened: once it has started, its items get this objective
    /// and its arrow points at them.
    /// </summary>
    public override IEnumerator GetNecesseries(int index)
    {
        yield return null;
        if (index == 1)
        {
            foreach (ArmyItem item in FindObjectsOfType<ArmyItem>())
            {
                item.tObjective2 = this;
            }
            ArmySelectionPanel list = FindObjectOfType<ArmySelectionPanel>();
            if (list)
            {
                list.arrow.SetActive(true);
            }
        }
    }

    public void OpenButtons()
    {
        foreach (Button button in allButtons)
        {
            if (button)
            {
                button.interactable = true;
            }
        }
        Destroy(gameObject);
    }
}
