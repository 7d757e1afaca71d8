/*
 * Runs a one-step tutorial on top of TutorialItem. Start registers it with the GameController and
 * spawns an indicator arrow. After the frame ends, it dims every SpriteRenderer and every Image
 * not on the exclusion list, and opens a text bubble. A click on either bubble button advances
 * tutorialIndex once per bubble, enables the army summon buttons, fades the bubble out and
 * restores full colour. ResetColors calls CheckTutorialStatus at index 1 or 2, which reopens the
 * bubble only while tutorialIndex is below tutorialMax. A separate hint animation sits on the army
 * canvas and is hidden once the army starts running or attacking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TutorialObjective5 : TutorialItem
{
    public GameController gameController;
    public SpriteRenderer[] renderArray;
    public Image[] imageArray;
    public int tutorialMax;
    public int tutorialIndex;
    public Button bubbleBtn;
    public GameObject armySummonGmo;
    public GameObject buttonGmo;
    public GameObject animationObject;
    private Image indicatorArrow;
    private GamePanel gamePanel;
    /// <summary>
    /// Set on the first accepted click and cleared in ShowBubble, so repeated clicks, or clicks on
    /// both bubble buttons, advance only one step per bubble.
    /// </summary>
    private bool isPressedOnButton;
    public ArmySummonItem[] armies;
    private ArmyController armyController;
    private GameObject animationGMO;

    protected override void Start()
    {
        tutorialLevel = 1;
        // Objects with exactly these names keep their colour when the scene is dimmed and when
        // colours are restored; instantiated prefabs must be listed with their (Clone) suffix.
        tutorialImageExclusions = new string[]
        {
            "GamePanel", "TutorialBubble(Clone)", "TutorialBubble", "Wizard(Clone)", "BubbleImage",
            "BubbleSecondaryImage", "IndicatorImage(Clone)", "CloseButtonBubble", "CloseButtonBubbleBack"
        };
        buttonNameExclusions = new string[] {"CloseButtonBubble", "PauseButton", "CloseButtonBubbleBack"};
        gameController = FindObjectOfType<GameController>();
        gameController.tItem2 = this;
        gamePanel = FindObjectOfType<GamePanel>();
        indicatorArrow = Instantiate(tutorialArrow);
        indicatorArrow.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
        // These coroutines wait for the end of the frame, so they run after the rest of this
        // frame's setup, including StartingTutorial below.
        StartCoroutine(GetNecesseries(0));
        StartCoroutine(GetAllRenderers());
        StartCoroutine(GetAllImages());
        // With a maximum of 1, GoNext accepts a click only while tutorialIndex is 0, and
        // CheckTutorialStatus stops reopening the bubble once the index reaches 1.
        tutorialMax = 1;
        StartingTutorial();
        base.Start();
    }

    IEnumerator GetAllRenderers()
    {
        yield return new WaitForEndOfFrame();
        renderArray = FindObjectsOfType<SpriteRenderer>();
        foreach (var r in renderArray)
        {
            // Only the object named GamePanel is spared here; images use the longer exclusion list
            // instead.
            if (r.gameObject.name != "GamePanel")
            {
                r.color = new Color(.25f, .25f, .25f);
            }
        }
    }

    IEnumerator GetAllImages()
    {
        yield return new WaitForEndOfFrame();
        imageArray = FindObjectsOfType<Image>();
        foreach (var r in imageArray)
        {
            if (Array.IndexOf(tutorialImageExclusions, r.gameObject.name) == -1)
            {
                r.color = new Color(.3f, .3f, .3f);
            }
        }
    }

    public override void CreateBubble()
    {
        buttonGmo = Instantiate(bubbleButton);
        var buttons = buttonGmo.GetComponentsInChildren<Button>();
        // The bubble prefab must contain at least two Buttons; both advance the tutorial through
        // OnItemClick.
        buttons[0].onClick.AddListener(OnItemClick);
        buttons[1].onClick.AddListener(OnItemClick);
        tutorialTextBox = buttonGmo.GetComponentInChildren<Text>();
        // Found by scene path, so this relies on the bubble instance being the active object named
        // TutorialBubble(Clone).
        tutorialImage = GameObject.Find("TutorialBubble(Clone)/BubbleSecondaryImage").GetComponent<Image>();
        tutorialImage.preserveAspect = true;
        buttonGmo.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
        // SetParent keeps the world transform by default, so scale and position are set again in
        // the canvas's local space.
        buttonGmo.transform.localScale = new Vector3(1, 1, 1);
        buttonGmo.transform.localPosition = Constants.bubblePos;
        StartCoroutine(Show());
        base.CreateBubble();
    }

    public override void StartingTutorial()
    {
        base.StartingTutorial();
    }

    public IEnumerator Show()
    {
        // The bubble prefab's child order is fixed here: children 0, 2 and 5 must hold an Image
        // and child 1 a Text; Hide relies on the same layout.
        var innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
        var innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
        var innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
        var innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
        var maxAlpha = 1;
        var color = new Color();
        ShowBubble();
        // The colour starts as transparent black and gains 0.1 on every channel each frame, so the
        // bubble fades in from dark to white over about ten frames, until child 0 reaches alpha 1.
        while (maxAlpha > innerImage.color.a)
        {
            color = color + new Color(.1f, .1f, .1f, .1f);
            innerImage.color = color;
            innerImage2.color = color;
            innerText.color = color;
            innerImage3.color = color;
            yield return null;
        }
    }

    public override void ShowBubble()
    {
        GetTextandImage();
        HideIndicatorArrow();
        buttonGmo.SetActive(true);
        isPressedOnButton = false;
        base.ShowBubble();
    }

    public override void ResetColors()
    {
        // Every renderer goes back to plain white, including GamePanel, which was never dimmed;
        // any earlier tint is not kept.
        foreach (var r in renderArray)
        {
            r.color = new Color(1, 1, 1);
        }

        foreach (var r in imageArray)
        {
            if (Array.IndexOf(tutorialImageExclusions, r.gameObject.name) == -1)
            {
                r.color = new Color(1, 1, 1);
            }
        }

        // After the click at index 0 the index is 1, so this reaches CheckTutorialStatus, which
        // reopens the bubble only if tutorialIndex is still below tutorialMax.
        if (tutorialIndex == 1 || tutorialIndex == 2)
        {
            Debug.Log("here index 1");
            CheckTutorialStatus();
        }

        base.ResetColors();
    }

    IEnumerator ExecuteTutorial(int index)
    {
        // Switches on the field, not the index argument. StartCoroutine runs this up to the first
        // yield at once, so the switch sees the value from before GoNext increments it.
        switch (tutorialIndex)
        {
            case 0:
                // A realtime wait, so the step still goes ahead when Time.timeScale is zero.
                yield return new WaitForSecondsRealtime(0.1f);
                armies = FindObjectsOfType<ArmySummonItem>();
                foreach (var army in armies)
                {
                    // Unlocks every army summon button found at this moment; buttons spawned later
                    // are not touched.
                    army.GetComponent<Button>().interactable = true;
                }

                StartCoroutine(Hide());
                break;

            case 1:
                yield return new WaitForSecondsRealtime(0.1f);
                Debug.Log("TUT 5 - 1");
                StartCoroutine(Hide());
                break;

            case 2:
                yield return new WaitForSecondsRealtime(0.1f);
                Debug.Log("TUT 5 - 2");
                StartCoroutine(Hide());
                // Hide also ends with ResetColors, so colours are reset both now and after the
                // fade.
                ResetColors();
                break;

            default:
                yield return new WaitForSecondsRealtime(0.1f);
                break;
        }
    }

    public override void OnItemClick()
    {
        Debug.Log(Time.timeScale);
        GoNext();
        base.OnItemClick();
    }

    void GoNext()
    {
        // Rejects clicks once the last step is reached, or once this bubble's click has already
        // been taken.
        if (tutorialIndex < tutorialMax && !isPressedOnButton)
        {
            isPressedOnButton = true;
            StartCoroutine(ExecuteTutorial(tutorialIndex));
            tutorialIndex++;
        }
    }

    public IEnumerator Hide()
    {
        var innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
        var innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
        var innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
        var innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
        var color = innerImage.color;
        // Only alpha drops, by 0.1 per frame, so the elements keep their colour while fading; from
        // full opacity the loop takes about ten frames to reach zero on child 0.
        while (0f < innerImage.color.a)
        {
            color = color - new Color(0, 0, 0, 0.1f);
            innerImage.color = color;
            innerImage2.color = color;
            innerText.color = color;
            innerImage3.color = color;
            yield return null;
        }

        // Runs only after the fade, so the scene brightens once the bubble is gone.
        HideBubble();
        ResetColors();
    }

    public override void HideBubble()
    {
        buttonGmo.SetActive(false);
        base.HideBubble();
    }

    public override void ShowIndicatorArrow(GameObject gmo)
    {
        // Replaces the arrow created in Start with the target's first child, which must carry an
        // Image.
        indicatorArrow = gmo.transform.GetChild(0).GetComponent<Image>();
        indicatorArrow.gameObject.SetActive(true);
        isArrowOn = true;
        base.ShowIndicatorArrow(gmo);
    }

    public override IEnumerator GetNecesseries(int index)
    {
        yield return new WaitForEndOfFrame();
        armies = FindObjectsOfType<ArmySummonItem>();
        base.GetNecesseries(index);
    }

    public override void GetTextandImage()
    {
        // Turkish users get the Tr text and everyone else the default text; objectives must have
        // an entry for the current tutorialIndex.
        tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish
            ? tutorial.objectives[tutorialIndex].tutorialTextTr
            : tutorial.objectives[tutorialIndex].tutorialText;
        tutorialImage.sprite = tutorial.objectives[tutorialIndex].tutorialImage;
        base.GetTextandImage();
    }

    public override void CheckTutorialStatus()
    {
        if (tutorialIndex < tutorialMax)
        {
            StartCoroutine(Show());
        }

        base.CheckTutorialStatus();
    }

    public IEnumerator PlayAnimWait()
    {
        // Uses scaled time, unlike the realtime waits in ExecuteTutorial, so this delay does not
        // elapse while Time.timeScale is zero.
        yield return new WaitForSeconds(.5f);
        PlayAnimationForDummies();
    }

    public void PlayAnimationForDummies()
    {
        // The animation object and the ArmyController are looked up once and reused by later
        // calls.
        if (!animationGMO)
        {
            armyController = FindObjectOfType<ArmyController>();
            animationGMO = Instantiate(animationObject);
        }

        // Reparented on every call, so the animation goes under whichever active ArmyCanvas(Clone)
        // exists now.
        animationGMO.transform.SetParent(GameObject.Find("ArmyCanvas(Clone)").transform);
        animationGMO.transform.localScale = new Vector3(1.5f, 1.5f, 2f);
        RectTransform rect = animationGMO.GetComponent<RectTransform>();
        var animCanvas = animationGMO.GetComponent<Canvas>();
        animCanvas.overrideSorting = true;
        // Overriding sorting gives the animation its own order of 22, independent of the parent
        // canvas.
        animCanvas.sortingOrder = 22;
        rect.anchoredPosition = new Vector2(0f, -.5f);
        var animator = animationGMO.GetComponentInChildren<Animator>();
        animator.SetTrigger("Play");
        StartCoroutine(AnimationChecker());
    }

    public void StopAnimationForDummies()
    {
        var animator = animationGMO.GetComponentInChildren<Animator>();
        animator.gameObject.SetActive(false);
    }

    IEnumerator AnimationChecker()
    {
        // Checked each frame; the hint hides as soon as the army's state becomes Running or
        // Attacking.
        yield return new WaitUntil(() =>
            armyController.army.state == UnitState.Running || armyController.army.state == UnitState.Attacking);
        StopAnimationForDummies();
    }
}
