using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The level-10 tutorial: only the army button works until the player opens the army list, where
/// the elf archer is free; using it opens the battle's buttons again and ends the tutorial.
/// </summary>
public class TutorialObjective6 : TutorialItem
{
    private GamePanel gamePanel;

    protected override void Start()
    {
        tutorialLevel = 10;
        buttonNameExclusions = new string[] { "ArmyButton", "PauseButton", "CloseButtonBubble", "CloseButtonBubbleBack" };
        gamePanel = FindObjectOfType<GamePanel>();
        if (gamePanel)
        {
            gamePanel.tObjective2 = this;
        }
        base.Start();
    }

    /// <summary>
    /// At step 1 the army list has just opened: its items get this objective.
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
        }
    }

    public override void CheckTutorialStatus()
    {
        objectiveNumber++;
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
