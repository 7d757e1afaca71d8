/*
 * Runs a guided first-level tutorial. It dims the scene's sprites and UI images, shows a bubble
 * with the current objective's text and image, and advances tutorialIndex as the player clicks the
 * bubble and then performs the requested action. Start gathers references and does the dimming.
 * CreateBubble wires the bubble buttons to OnItemClick, which leads through GoNext into
 * ExecuteTutorial for the current step. For later steps, StopChar waits for the unit or input,
 * idles the unit, advances the index, and calls CheckTutorialStatus, whose Delayer shows the next
 * bubble once the current one has closed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TutorialObjective : TutorialItem
{
    public GameController gameController;
    public InputManager inputManager;
    public SpriteRenderer[] renderArray;
    public Image[] imageArray;
    /// <summary>
    /// Upper bound on steps: GoNext ignores clicks and Delayer shows no bubble once tutorialIndex
    /// reaches it (set to 6 in Start).
    /// </summary>
    public int tutorialMax;
    /// <summary>
    /// Current step: picks the objectives entry in GetTextandImage and the branches in
    /// ExecuteTutorial and StopChar.
    /// </summary>
    public int tutorialIndex;
    public Button bubbleBtn;
    public GameObject armySummonGmo;
    public GameObject buttonGmo;
    private Image indicatorArrow;
    private GamePanel gamePanel;
    /// <summary>
    /// Set on the first accepted click and cleared only in ShowBubble, so each bubble advances the
    /// tutorial at most once.
    /// </summary>
    private bool isPressedOnButton;
    public ArmySummonItem[] armies;
    /// <summary>
    /// True from ShowBubble until HideBubble; Delayer waits on it so a new bubble never opens over
    /// a visible one.
    /// </summary>
    public bool isBubbleOn;
    public Image innerImage;
    public Image innerImage2;
    public Image innerImage3;
    /// <summary>
    /// While true, IndexIterator leaves the index unchanged, ExecuteTutorial does nothing and
    /// GetTextandImage shows the previous objective.
    /// </summary>
    public bool isPlayingAgain;
    public bool isIndex10;
    ArmyController ac;

    protected override void Start ()
    {
        tutorialLevel = 1;
        // Images with these names keep their colour in both GetAllImages and ResetColors.
        tutorialImageExclusions = new string[] { "GamePanel", "TutorialBubble(Clone)", "TutorialBubble", "Wizard(Clone)", "BubbleImage", "BubbleSecondaryImage", "IndicatorImage(Clone)", "CloseButtonBubble","CloseButtonBubbleBack"};
        buttonNameExclusions = new string[] { "CloseButtonBubble", "PauseButton", "CloseButtonBubbleBack" };
        gameController = FindObjectOfType<GameController>();
        gamePanel = FindObjectOfType<GamePanel>();
        inputManager = FindObjectOfType<InputManager>();
        inputManager.tItem = this;
        // The field starts as this canvas arrow, but ShowIndicatorArrow(GameObject) can later
        // repoint it to an image inside a summon item.
        indicatorArrow = Instantiate(tutorialArrow);
        indicatorArrow.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
        // GetNecesseries links the summon items before its first yield; the other two wait until
        // end of frame before scanning the scene.
        StartCoroutine(GetNecesseries(0));
        StartCoroutine(GetAllRenderers());
        StartCoroutine(GetAllImages());
		tutorialMax = 6;
		StartingTutorial ();
        base.Start();
    }

    protected override void Update()
    {
        if (isArrowOn)
        {
            // Pulses the arrow: a ping-pong value of 0.2 gives a scale of 1.7 on both axes.
            float a = Singleton<GameService>.Instance.PingPongValue(Time.time);
            indicatorArrow.transform.localScale = new Vector2(1.5f + a, 1.5f + a);
        }
        base.Update();
    }

    public override void CheckTutorialStatus()
    {
        Debug.Log("Checking");   
        StartCoroutine(Delayer());
        base.CheckTutorialStatus();
    }

    IEnumerator Delayer()
    {
        // Waits until HideBubble has run, so the next bubble opens only after the previous
        // fade-out finished.
        yield return new WaitUntil(() => !isBubbleOn);
        StopCoroutine(Show());
        StopCoroutine(Hide());
        // At tutorialIndex 6 no further bubble is shown.
        if (tutorialIndex < tutorialMax)
        {
            StartCoroutine(Show());
        }
        
    }

    public override void HideBubble()
    {
        inputManager.tutorialBubbleOn = false;
        buttonGmo.SetActive(false);
        isBubbleOn = false;
        base.HideBubble();
    }

    public IEnumerator Show()
    {
        // Relies on the bubble prefab layout: children 0, 2 and 5 are images, child 1 is text.
        innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
        innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
        innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
        Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
        // The colour starts at (0,0,0,0) and gains 0.1 on every channel each frame, so after about
        // ten frames the bubble is opaque white.
        int maxAlpha = 1;
        Color color = new Color();
        ShowBubble();

        while (maxAlpha > innerImage.color.a)
        {
            color = color + new Color(0.1f, 0.1f, 0.1f, 0.1f);
            innerImage.color = color;
            innerImage2.color = color;
            innerImage3.color = color;
            innerText.color = color;
            if (maxAlpha < innerImage.color.a) { break; }
            yield return null;
        }

    }

    public IEnumerator Hide()
    {
        Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
        Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
        Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
        Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
        // Fades from the current colour by 0.1 alpha per frame, leaving RGB alone, then closes the
        // bubble through HideBubble.
        Color color = innerImage.color;
        while (0 < innerImage.color.a)
        {
            color = color - new Color(0, 0, 0, 0.1f);
            innerImage.color = color;
            innerImage2.color = color;
            innerText.color = color;
            innerImage3.color = color;
            yield return null;
        }
        HideBubble();
    }

    public override void ShowBubble()
    {
        isBubbleOn = true;
        inputManager.tutorialBubbleOn = true;
        GetTextandImage();
        HideIndicatorArrow();
        buttonGmo.SetActive(true);
        // Re-enables clicking for the new bubble.
        isPressedOnButton = false;
        base.ShowBubble();
    }

    public override void StartingTutorial()
    {
        base.StartingTutorial();
    }

    public override void CreateBubble()
    {
        buttonGmo = Instantiate(bubbleButton);
        // Both of the first two buttons advance the tutorial, so the prefab needs at least two
        // Button children.
        Button[] buttons = buttonGmo.GetComponentsInChildren<Button>();
        buttons[0].onClick.AddListener(OnItemClick);
        buttons[1].onClick.AddListener(OnItemClick);
        tutorialTextBox = buttonGmo.GetComponentInChildren<Text>();
        // Found by scene path, so it depends on the instantiated bubble keeping the name
        // TutorialBubble(Clone).
        tutorialImage = GameObject.Find("TutorialBubble(Clone)/BubbleSecondaryImage").GetComponent<Image>();
        tutorialImage.preserveAspect = true;
        GetTextandImage();
        buttonGmo.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
        buttonGmo.transform.localScale= new Vector3(1, 1, 1);
        buttonGmo.transform.localPosition = Constants.bubblePos;
        StartCoroutine(Show());
        base.CreateBubble();
    }

    public override void OnItemClick()
    {
        GoNext();
        base.OnItemClick();
    }

    void GoNext()
    {
        // Rejects clicks after the last step and repeated clicks on the same bubble.
        if (tutorialIndex < tutorialMax && !isPressedOnButton)
        {
            Debug.LogWarning(tutorialIndex);
            if (tutorialIndex == 2)
            {
                Debug.LogWarning("hiding");
                HideIndicatorArrow();
            }
            isPressedOnButton = true;
            // The coroutine runs synchronously to its first yield, so its switch reads
            // tutorialIndex before IndexIterator below increments it; code after a yield (e.g.
            // StopChar in step 2) sees the incremented value.
            StartCoroutine(ExecuteTutorial(tutorialIndex));
            // For steps 3 to 5, the index advances later in StopChar, after the player acts; for
            // the other steps it advances immediately on click.
            if (tutorialIndex == 3 || tutorialIndex == 4 || tutorialIndex == 5)
            {
                StartCoroutine(Hide());
            }
            else
            {
                IndexIterator();
            }

        }
    }

    public void IndexIterator()
    {
        if (!isPlayingAgain)
        {
            tutorialIndex++;
        }
    }

    /// <summary>
    /// Re-shows the previous objective: GetTextandImage uses index minus one while the flag is set,
    /// and the flag clears after 2 real seconds.
    /// </summary>
    public IEnumerator PlayAgain()
    {
        if (!isPlayingAgain)
        {
            isPlayingAgain = true;
            Debug.Log("CHECJ!");
            CheckTutorialStatus();
            yield return new WaitForSecondsRealtime(2f);
            isPlayingAgain = false;
        }
    }

    public IEnumerator ExecuteTutorial(int index)
    {
        if (!isPlayingAgain)
        {
            switch (tutorialIndex)
            {
                case 0:
                    // Step 0: brightens the portrait, enables every summon button and remembers
                    // the barbarian one, which gets the arrow after 0.1 s.
                    Image hl1 = GameObject.Find("CharacterPortrait").GetComponent<Image>();
                    hl1.color = new Color(1, 1, 1);
                    GameObject TempArmySummonItem = null;
                    foreach (ArmySummonItem a in armies)
                    {
                        a.GetComponent<Button>().interactable = true;
                        if (a.army.type == ArmyType.Barbarian)
                        {
                            TempArmySummonItem = a.gameObject;
                        }
                    }
                    yield return new WaitForSecondsRealtime(0.1f);
                    StartCoroutine(Hide());
                    ShowIndicatorArrow(TempArmySummonItem);
                    Debug.Log("show indicator0" + tutorialIndex);
                    yield break;

                case 1:
                    if (armySummonGmo)
                    {
                        StartCoroutine(Hide());
                        ShowIndicatorArrow();
                        // Runs before any yield, so tutorialIndex is still 1 and the arrow moves
                        // to position 2, (13, -376).
                        ChangeIndicatorPosition(tutorialIndex + 1);
                        gamePanel.OnSummonItemClick(armySummonGmo, SummonItemType.Army);
                    }
                    yield break;

                case 2:
                    yield return new WaitForEndOfFrame();
                    gameController.ResumeGame2();
                    StartCoroutine(Hide());
                    ResetColors();
                    // Started after the end-of-frame yield, by which time GoNext has already
                    // raised the index to 3.
                    StartCoroutine(StopChar());
                    Debug.Log("show indicator0" + tutorialIndex);
                    yield break;

                case 3:
                    yield return new WaitForSecondsRealtime(0.1f);
                    StartCoroutine(StopChar());
                    Debug.Log("show indicator0" + tutorialIndex);
                    yield break;

                case 4:
                    yield return new WaitForSecondsRealtime(0.1f);
                    StartCoroutine(StopChar());
                    Debug.Log("show indicator0" + tutorialIndex);
                    yield break;

                case 5:
                    yield return new WaitForSecondsRealtime(0.1f);
                    Debug.Log("show indicator0" + tutorialIndex);
                    yield break;
            }
            yield return new WaitForSecondsRealtime(0.1f);

        }
    }

    /// <summary>
    /// Waits for the step's condition, idles the unit and advances the index. Step 2 waits for
    /// running or walking; 3 for y above -5.5; 4 for x above 4; 5 for input release.
    /// </summary>
    IEnumerator StopChar()
    {
        ac = FindObjectOfType<ArmyController>();
        if (tutorialIndex == 2)
        {
            Debug.Log("here 2");
            yield return new WaitUntil(() => ac.unit.state == UnitState.Running || ac.unit.state == UnitState.Walking);
            ac.Idle();
        }
        else if (tutorialIndex == 3)
        {
            yield return new WaitUntil(() => ac.gameObject.transform.position.y > -5.5f);
            Debug.Log("here 3");
            ac.Idle();
            IndexIterator();
        }
        else if(tutorialIndex == 4)
        {
            Debug.Log("here 4");
            yield return new WaitUntil(() => ac.gameObject.transform.position.x > 4f);
            ac.Idle();
            IndexIterator();
        }
        else if (tutorialIndex == 5)
        {
            Debug.Log(" here 5");
            yield return new WaitUntil(() => !inputManager.isInput);
            ac.Idle();
            IndexIterator();
        }

        // If input is still held at step 5, only the input is reset and no next bubble is
        // requested.
        if (tutorialIndex == 5 && inputManager.isInput)
        {
            Debug.Log("PIS");
            ac.Idle();
            inputManager.ResetInput();
        }
        else
        {   
            Debug.Log(tutorialIndex);
            Debug.Log("CHEC2!");
            CheckTutorialStatus();
        }
    }

    public override void ResetColors()
    {
        foreach (SpriteRenderer r in renderArray)
        {
            r.color = new Color(1, 1, 1);
        }
        foreach (Image i in imageArray)
        {
            // Excluded images were never dimmed and are skipped here too; every collected renderer
            // is set to white.
            if (Array.IndexOf(tutorialImageExclusions, i.gameObject.name) == -1)
            {
                i.color = new Color(1, 1, 1);
            }

        }
        base.ResetColors();
    }

    IEnumerator GetAllRenderers()
    {
        yield return new WaitForEndOfFrame();
        // Dims every sprite renderer to 0.25 grey except one named GamePanel.
        renderArray = FindObjectsOfType<SpriteRenderer>();
        foreach (SpriteRenderer r in renderArray)
        {
            if (r.gameObject.name != "GamePanel")
            {
                r.color = new Color(0.25f, 0.25f, 0.25f);
            }
        }
    }
    IEnumerator GetAllImages()
    {
        yield return new WaitForEndOfFrame();
        // UI images are dimmed slightly less than sprites, to 0.3 grey.
        imageArray = FindObjectsOfType<Image>();
        foreach (Image i in imageArray)
        {
            if (Array.IndexOf(tutorialImageExclusions, i.gameObject.name) == -1)
            {
                i.color = new Color(0.3f, 0.3f, 0.3f);
            }
        }
    }

    public override IEnumerator GetNecesseries(int index)
    {
        
        // Gives each summon item a back reference to this objective before the frame ends.
        armies = FindObjectsOfType<ArmySummonItem>();
        foreach(ArmySummonItem u in armies)
        {
            u.tObjective = this;
        }
        yield return new WaitForEndOfFrame();
        base.GetNecesseries(index);

    }

    void HideIndicatorArrow()
    {
        isArrowOn = false;
        indicatorArrow.gameObject.SetActive(false);
    }

    void ShowIndicatorArrow()
    {
        isArrowOn = true;
        indicatorArrow.gameObject.SetActive(true);
    }

    public override void GetTextandImage()
    {
        if (isPlayingAgain)
        {
            // Uses entry tutorialIndex minus one here and at step 4 (e.g. index 4 shows
            // objectives[3]), so these branches need tutorialIndex of at least 1.
            tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? tutorial.objectives[tutorialIndex - 1].tutorialTextTr : tutorial.objectives[tutorialIndex - 1].tutorialText;
            tutorialImage.sprite = tutorial.objectives[tutorialIndex - 1].tutorialImage;
        }
        else if (tutorialIndex == 4)
        {
            tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? tutorial.objectives[tutorialIndex - 1].tutorialTextTr : tutorial.objectives[tutorialIndex - 1].tutorialText;
            tutorialImage.sprite = tutorial.objectives[tutorialIndex - 1].tutorialImage;
        }
        else
        {
            tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? tutorial.objectives[tutorialIndex].tutorialTextTr : tutorial.objectives[tutorialIndex].tutorialText;
            tutorialImage.sprite = tutorial.objectives[tutorialIndex].tutorialImage;
        }
        base.GetTextandImage();
    }

    IEnumerator TimeCounter()
    {
        // Scaled time, unlike the realtime waits elsewhere, so a zero time scale stalls this hide.
        yield return new WaitForSeconds(1f);
        HideIndicatorArrow();
    }

    void ChangeIndicatorPosition(int index)
    {
        Vector2 position = new Vector2();
        Debug.Log(index);
        // Index 1 and 2 set fixed positions; 0 and 3 leave the position at zero; any other value
        // hides the arrow. Scale and 180° rotation are always reapplied.
        switch (index)
        {
            case 0:
                Debug.Log("change 0");
                break;
            case 1:
                Debug.Log("change 1");
                position = new Vector2(-222f, -726);
                break;
            case 2:
                Debug.Log("change 2");
                position = new Vector2(13, -376);
                break;
            case 3:
                Debug.Log("change 3");
                StartCoroutine(TimeCounter());
                break;
            default:
                HideIndicatorArrow();
                break;
        }
        indicatorArrow.rectTransform.localScale = new Vector3(1, 1, 1);
        indicatorArrow.rectTransform.localEulerAngles = new Vector3(0, 0, 180);
        indicatorArrow.rectTransform.anchoredPosition = position;
    }

    public override void ShowIndicatorArrow(GameObject gmo)
    {
        // Only for items named ArmySummonItem(Clone): the arrow field becomes the item's third
        // child image, so later hiding and pulsing act on that image.
        if (gmo.name == "ArmySummonItem(Clone)")
        {
            indicatorArrow = gmo.transform.GetChild(2).GetComponent<Image>();
            indicatorArrow.gameObject.SetActive(true);
            isArrowOn = true;
        }
    }
}
