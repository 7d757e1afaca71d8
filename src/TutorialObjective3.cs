/*
 * Runs a scripted tutorial on the game screen that walks the player to the power-up button, then
 * the power-up selection panel, then a power-up slot, and finally gives back the army icons and
 * the pause button. Start dims every sprite and image that is not on the exclusion list and
 * registers this object with the panels and controllers that report back to it. Each click on the
 * bubble goes through OnItemClick and GoNext, which runs one ExecuteTutorial step, fades the
 * bubble out and points the indicator arrow at the next target. CheckTutorialStatus fades the
 * bubble back in while tutorialIndex is below tutorialMax. The isPressedOnButton flag, set on a
 * click and cleared in ShowBubble, lets only one step run per bubble.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TutorialObjective3 : TutorialItem
{
    /// <summary>
    /// The power-up selection items found by GetNecesseries(1); case 1 of ExecuteTutorial registers
    /// this object on each of them.
    /// </summary>
    public GameController gameController;
    public SpriteRenderer[] renderArray;
    public Image[] imageArray;
    public int tutorialMax;
    public int tutorialIndex;
    public Button bubbleBtn;
    public GameObject armySummonGmo;
    public GameObject buttonGmo;


    /// <summary>
    /// The arrow that is pulsed and moved; ShowIndicatorArrow can repoint it to an arrow image
    /// inside a target object.
    /// </summary>
    private Image indicatorArrow;
    /// <summary>
    /// Keeps the arrow made in Start so that ShowIndicatorArrow(null) can switch back to it after
    /// indicatorArrow was repointed.
    /// </summary>
    private Image indicatorArrowGUI;
    private GamePanel gamePanel;
    private bool isPressedOnButton;
    public PowerUpSummonItem[] pUpses;
    public PowerUpItem[] powerUps;
    private Image pUpToLit;
    private bool isBubbleOn;
    private Image temp;

    protected override void Awake()
    {
        gamePanel = FindObjectOfType<GamePanel>();
        gamePanel.tObjective = this;

        // Every power-up the user had selected is cleared before refreshItems, so the panel starts
        // this level with nothing selected.
        foreach (UserPowerUp up in Singleton<UserService>.Instance.user.powerUps.FindAll(f => (f.isSelected == true)))
        {
            up.isSelected = false;
        }

        gamePanel.refreshItems();

        base.Awake();
    }

    protected override void Start()
    {
        tutorialLevel = 1;

        tutorialImageExclusions = new string[]
        {
        "GamePanel",
        "TutorialBubble(Clone)",
        "TutorialBubble",
        "Wizard(Clone)",
        "BubbleImage",
        "BubbleSecondaryImage",
        "IndicatorImage(Clone)",
        "CloseButtonBubble",
            "CloseButtonBubbleBack"};
        buttonNameExclusions = new string[]
        {
        "CloseButtonBubble",
            "CloseButtonBubbleBack"};

        gameController = FindObjectOfType<GameController>();
        // The arrow is parented to ConstantCanvas, the same canvas as the bubble, so both draw
        // above the dimmed game objects.
        indicatorArrow = Instantiate(tutorialArrow);
        indicatorArrow.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
        indicatorArrowGUI = indicatorArrow;
        FindObjectOfType<PowerUpController>().tObjective = this;
        FindObjectOfType<InputManager>().tItem2 = this;
        // These coroutines wait for the end of the frame, so they see objects that other Start
        // methods create in this frame.
        StartCoroutine(GetNecesseries(0));
        StartCoroutine(GetAllRenderers());
        StartCoroutine(GetAllImages());
        tutorialMax = 6;
        StartingTutorial();

        base.Start();
    }

    protected override void Update()
    {
        if (isArrowOn == true && indicatorArrow)
        {
            // The arrow pulses around 1.5 times its size, by whatever offset PingPongValue gives
            // for the current time.
            float scale = Singleton<GameService>.Instance.PingPongValue(Time.time);
            indicatorArrow.transform.localScale = new Vector2(1.5f + scale, 1.5f + scale);
        }

        base.Update();
    }

    public override void StartingTutorial()
    {
        base.StartingTutorial();
    }

    public override void CheckTutorialStatus()
    {
        if (tutorialIndex < tutorialMax)
        {
            // The bubble fades back in only while steps remain; once tutorialIndex reaches
            // tutorialMax (6) it stays hidden.
            StartCoroutine(Show());
        }

        base.CheckTutorialStatus();
    }

    public override void CreateBubble()
    {
        buttonGmo = Instantiate(bubbleButton);
        Button[] buttons = buttonGmo.GetComponentsInChildren<Button>();
        // Both buttons of the bubble advance the tutorial; GoNext ignores a second click until
        // ShowBubble clears isPressedOnButton.
        buttons[0].onClick.AddListener(() => OnItemClick());
        buttons[1].onClick.AddListener(() => OnItemClick());
        tutorialTextBox = buttonGmo.GetComponentInChildren<Text>();
        // This lookup depends on the prefab instance keeping its default "(Clone)" name and its
        // "BubbleSecondaryImage" child.
        tutorialImage = GameObject.Find("TutorialBubble(Clone)/BubbleSecondaryImage").GetComponent<Image>();
        tutorialImage.preserveAspect = true;
        GetTextandImage();
        buttonGmo.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
        buttonGmo.transform.localScale = new Vector3(1f, 1f, 1f);
        buttonGmo.transform.localPosition = Constants.bubblePos;
        StartCoroutine(Show());
        base.CreateBubble();
    }

    public override void OnItemClick()
    {
        GoNext();
        Debug.Log("On Item Click");
        base.OnItemClick();
    }

    public IEnumerator Show()
    {
        // Children 0, 1, 2 and 5 of the bubble prefab are read by position, so reordering the
        // prefab changes which parts fade.
        Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
        Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
        Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
        Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();


        int maxAlpha = 1;
        // The colour starts at (0,0,0,0) and gains 0.1 on every channel each frame, so after about
        // ten frames all four parts are opaque white.
        Color color = default(Color);
        // ShowBubble runs before the fade: it activates the bubble, loads the text and image for
        // tutorialIndex and accepts clicks again.
        ShowBubble();
        while (maxAlpha > innerImage.color.a)
        {
            color += new Color(0.1f, 0.1f, 0.1f, 0.1f);
            innerImage.color = color;
            innerImage2.color = color;
            innerImage3.color = color;
            innerText.color = color;


            yield return null;
        }
    }

    public IEnumerator Hide()
    {
        Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
        Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
        Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
        Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
        Color color = innerImage.color;
        // Only alpha drops, by 0.1 a frame, so the RGB reached by Show stays; HideBubble
        // deactivates the bubble once it is fully transparent.
        while (0 < innerImage.color.a)
        {
            color -= new Color(0, 0, 0, 0.1f);
            innerImage.color = color;
            innerImage2.color = color;
            innerText.color = color;
            innerImage3.color = color;

            yield return null;
        }

        HideBubble();
    }

    public override void HideBubble()
    {
        isBubbleOn = false;
        buttonGmo.SetActive(false);

        base.HideBubble();
    }

    private void GoNext()
    {
        if (tutorialIndex < tutorialMax && !isPressedOnButton)
        {
            isPressedOnButton = true;

            // StartCoroutine runs ExecuteTutorial up to its first yield at once, so its switch
            // reads tutorialIndex before the increment. A click at index 0 runs case 0, and then
            // tutorialIndex becomes 1.
            StartCoroutine(ExecuteTutorial(tutorialIndex));
            tutorialIndex++;
        }
    }

    private IEnumerator ExecuteTutorial(int index)
    {
        // Each case waits 0.1 real seconds, which still pass when Time.timeScale is 0, before
        // fading out the bubble.
        switch (tutorialIndex)
        {
            case 0:
                GameObject powerUpButton = GameObject.Find("PowerUpButton");
                Image powerUpButtonImage = powerUpButton.GetComponent<Image>();
                ActivateTargetButton(powerUpButton);
                // The power-up button is set back to full white while the rest of the screen stays
                // dimmed.
                powerUpButtonImage.color = new Color(1, 1, 1);
                yield return new WaitForSecondsRealtime(0.1f);
                StartCoroutine(Hide());
                ShowIndicatorArrow(powerUpButton);
                break;

            case 1:
                yield return new WaitForSecondsRealtime(0.1f);
                StartCoroutine(Hide());
                navigation.InstantiatePanel(PanelType.PowerUpSelectionPanel, true);
                // Waiting one frame lets the new selection panel create its items before the arrow
                // looks for the panel.
                yield return new WaitForEndOfFrame();
                // This loop uses powerUps as they are now; GetNecesseries(1) fills the array.
                foreach (var pUp in powerUps)
                {
                    pUp.tObjective = this;
                }
                ShowIndicatorArrow(FindObjectOfType<PowerUpSelectionPanel>().gameObject);
                break;

            case 2:
                yield return new WaitForSecondsRealtime(0.1f);
                StartCoroutine(Hide());
                ShowIndicatorArrow(GameObject.Find("PowerUps").transform.GetChild(0).gameObject);
                break;

            case 3:
                yield return new WaitForSecondsRealtime(0.1f);
                StartCoroutine(Hide());
                // Step 3 puts the arrow at anchored position (13, -476), rotated 180 degrees.
                ChangeIndicatorPosition(index);
                // The last bubble ("Good shot!") is closed: the army icons and the pause button
                // work again, so the level can be played to its end.
                foreach (var army in FindObjectsOfType<ArmySummonItem>())
                {
                    ActivateTargetButton(army.gameObject);
                }
                ActivateTargetButton(GameObject.Find("PauseButton"));
                break;

            default:
                yield return new WaitForSecondsRealtime(0.1f);
                break;
        }
    }

    private IEnumerator GetAllImages()
    {
        yield return new WaitForEndOfFrame();

        imageArray = FindObjectsOfType<Image>();
        foreach (var image in imageArray)
        {
            // Images named in tutorialImageExclusions, such as the bubble and its buttons, keep
            // their colour; everything else is set to 0.3 grey with full alpha.
            if ((Array.IndexOf(tutorialImageExclusions, image.gameObject.name) == -1))
            {
                image.color = new Color(0.3f, 0.3f, 0.3f);
            }
        }
    }

    private IEnumerator GetAllRenderers()
    {
        yield return new WaitForEndOfFrame();

        renderArray = FindObjectsOfType<SpriteRenderer>();

        foreach (var rend in renderArray)
        {
            // Only objects named "GamePanel" are skipped here; every other sprite is dimmed to
            // 0.25 grey.
            if (rend.gameObject.name != "GamePanel")
            {
                rend.color = new Color(0.25f, 0.25f, 0.25f);
            }
        }
    }

    public override IEnumerator GetNecesseries(int index)
    {
        // Any arrow still showing is hidden before new targets are collected.
        HideIndicatorArrow();
        yield return new WaitForEndOfFrame();

        if (index == 0)
        {
            pUpses = FindObjectsOfType<PowerUpSummonItem>();
            foreach (var pu in pUpses)
            {
                pu.tObjective = this;
                if (pu.powerUp.type == PowerUpType.Fireball)
                {
                    // The image at child 1 of the Fireball summon item is stored in pUpToLit.
                    pUpToLit = pu.gameObject.transform.GetChild(1).GetComponent<Image>();
                }
            }
        }
        else if (index == 1)
        {

            // This waits until the bubble has been hidden, since ShowBubble sets isBubbleOn and
            // HideBubble clears it.
            yield return new WaitUntil(() => isBubbleOn == false);
            powerUps = FindObjectsOfType<PowerUpItem>();
            Debug.Log(powerUps.Length + "  sayii ");
            foreach (var pU in powerUps)
            {
                pU.tObjective = this;
            }


        }

        base.GetNecesseries(index);
    }

    public override void GetTextandImage()
    {
        // The Turkish text is used only when the user's language is Turkish; any other language
        // gets the default text. tutorialIndex must be a valid index into tutorial.objectives.
        tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? tutorial.objectives[tutorialIndex].tutorialTextTr : tutorial.objectives[tutorialIndex].tutorialText;
        tutorialImage.sprite = tutorial.objectives[tutorialIndex].tutorialImage;
        base.GetTextandImage();
    }

    public override void ResetColors()
    {
        // All renderers are set to white, including the GamePanel ones that were never dimmed.
        foreach (var rend in renderArray)
        {
            rend.color = new Color(1, 1, 1);
        }

        foreach (var image in imageArray)
        {
            if ((Array.IndexOf(tutorialImageExclusions, image.gameObject.name) == -1))
            {
                image.color = new Color(1, 1, 1);
            }
            else
            {

            }
        }
        base.ResetColors();
    }

    public override void ShowBubble()
    {
        isBubbleOn = true;
        if (isArrowOn)
        {
            HideIndicatorArrow();
        }

        GetTextandImage();
        // This second call finds isArrowOn already false when the branch above ran, and
        // HideIndicatorArrow does nothing in that case.
        HideIndicatorArrow();
        buttonGmo.SetActive(true);
        isPressedOnButton = false;
        base.ShowBubble();
    }

    public void ChangeIndicatorPosition(int index)
    {
        // Indexes 0 and 2 leave the position at (0, 0); an index with no case also hides the arrow
        // but still sets its transform.
        Vector2 pos = new Vector2();
        switch (index)
        {
            case 0:
                break;
            case 1:
                pos = new Vector2(-458f, -412f);
                break;
            case 2:
                break;

            case 3:
                pos = new Vector2(13f, -476f);
                break;

            case 4:
                pos = new Vector2(0f, 300);
                break;

            default:
                HideIndicatorArrow();
                break;
        }

        indicatorArrow.rectTransform.localScale = new Vector3(1f, 1f, 1f);
        indicatorArrow.rectTransform.localEulerAngles = new Vector3(0f, 0f, 180f);
        indicatorArrow.rectTransform.anchoredPosition = pos;
    }

    public override void HideIndicatorArrow()
    {
        // Because it checks isArrowOn first, this can be called repeatedly; only the first call
        // deactivates the arrow.
        if (isArrowOn && indicatorArrow)
        {
            isArrowOn = false;
            indicatorArrow.gameObject.SetActive(false);
        }

        base.HideIndicatorArrow();
    }

    public override void ShowIndicatorArrow(GameObject gmo)
    {
        if (gmo == null)
        {
            // A null target switches back to the canvas arrow made in Start and shows it.
            if (indicatorArrow)
            {
                indicatorArrow.gameObject.SetActive(false);
                indicatorArrow = indicatorArrowGUI;
                indicatorArrow.gameObject.SetActive(true);
            }

            isArrowOn = true;
        }
        else if (gmo.name == "PowerUpSelectionPanel(Clone)")
        {
            if (indicatorArrow)
            {
                // The current arrow is hidden and kept in temp before indicatorArrow switches to
                // child 0 of the selection panel.
                temp = indicatorArrow;
                temp.gameObject.SetActive(false);
            }
            indicatorArrow = gmo.transform.GetChild(0).GetComponent<Image>();
            indicatorArrow.gameObject.SetActive(true);
            isArrowOn = true;
        }
        else if (gmo.name == "PowerUpSummonItem(Clone)")
        {
            // Summon items keep their arrow image at child 6; any other target must keep it at
            // child 0.
            indicatorArrow = gmo.transform.GetChild(6).GetComponent<Image>();
            indicatorArrow.gameObject.SetActive(true);
            isArrowOn = true;
        }
        else
        {
            indicatorArrow = gmo.transform.GetChild(0).GetComponent<Image>();
            indicatorArrow.gameObject.SetActive(true);
            isArrowOn = true;
        }

        base.ShowIndicatorArrow(gmo);
    }
}
