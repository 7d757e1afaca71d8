/*
 * Runs the second tutorial level, where one bubble explains the army icons and a looping hint
 * animation is played over the army canvas on request. Start dims the screen, registers this
 * object with the GameController and, through GetNecesseries, with each ArmySummonItem. It then
 * shows the bubble. A click on the bubble goes through OnItemClick and GoNext, which runs an
 * ExecuteTutorial step and fades the bubble out. Hide resumes the game, and after the fade
 * ResetColors undims the screen. tutorialIndex advances only in IndexIterator, which also hides
 * the hint animation. PlayAgain and StopAnimationForDummies start and stop that animation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TutorialObjective4 : TutorialItem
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
    private bool isPressedOnButton;
    public ArmySummonItem[] armies;
    public ArmyController armyController;
    /// <summary>
    /// Set while PlayAgain is running so that repeated calls within 1.5 seconds do not restart the
    /// animation.
    /// </summary>
    public bool isPlayingAgain;
    /// <summary>
    /// The one hint-animation instance, created on first use and reused after that.
    /// </summary>
    private GameObject animationGMO;

    protected override void Start()
    {
        tutorialLevel = 2;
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
        // Compared with level 1, this list also names the army, power-up and pause buttons.
        buttonNameExclusions = new string[]
        {
        "CloseButtonBubble",
        "ArmyButton",
            "PowerUpButton",
            "PauseButton",
            "CloseButtonBubbleBack"};

        gameController = FindObjectOfType<GameController>();
        // Registers this tutorial with the GameController, which can then call back into it.
        gameController.tItem = this;
        gamePanel = FindObjectOfType<GamePanel>();
        indicatorArrow = Instantiate(tutorialArrow);
        indicatorArrow.transform.SetParent(GameObject.Find("ConstantCanvas").transform);

        StartCoroutine(GetNecesseries(0));
        StartCoroutine(GetAllRenderers());
        StartCoroutine(GetAllImages());
        // With tutorialMax at 1, GoNext and CheckTutorialStatus act only while tutorialIndex is 0.
        tutorialMax = 1;
        StartingTutorial();

        base.Start();
    }

    private IEnumerator GetAllRenderers()
    {
        // Waiting for the end of the frame lets objects created in other Start methods be included
        // before dimming.
        yield return new WaitForEndOfFrame();

        renderArray = FindObjectsOfType<SpriteRenderer>();

        foreach (var rend in renderArray)
        {
            if (rend.gameObject.name != "GamePanel")
            {
                rend.color = new Color(0.25f, 0.25f, 0.25f);
            }
        }
    }

    private IEnumerator GetAllImages()
    {
        yield return new WaitForEndOfFrame();

        imageArray = FindObjectsOfType<Image>();
        foreach (var image in imageArray)
        {
            // Images in tutorialImageExclusions keep their colour; all others become 0.3 grey.
            if ((Array.IndexOf(tutorialImageExclusions, image.gameObject.name) == -1))
            {
                image.color = new Color(0.3f, 0.3f, 0.3f);
            }
        }
    }

    public override void CreateBubble()
    {
        buttonGmo = Instantiate(bubbleButton);
        Button[] buttons = buttonGmo.GetComponentsInChildren<Button>();
        buttons[0].onClick.AddListener(() => OnItemClick());
        buttons[1].onClick.AddListener(() => OnItemClick());
        tutorialTextBox = buttonGmo.GetComponentInChildren<Text>();
        tutorialImage = GameObject.Find("TutorialBubble(Clone)/BubbleSecondaryImage").GetComponent<Image>();
        tutorialImage.preserveAspect = true;
        buttonGmo.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
        buttonGmo.transform.localScale = new Vector3(1f, 1f, 1f);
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
        // The fade reads children 0, 1, 2 and 5 of the bubble by position, so the prefab order
        // must stay as it is.
        Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
        Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
        Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
        Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();


        int maxAlpha = 1;
        // The colour starts fully transparent and rises by 0.1 on all channels each frame until
        // alpha reaches 1, about ten frames.
        Color color = default(Color);
        ShowBubble();
        while (maxAlpha > innerImage.color.a)
        {
            color += new Color(0.1f, 0.1f, 0.1f, 0.1f);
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

        // Clearing the flag lets the next click on the bubble run a step.
        isPressedOnButton = false;
        base.ShowBubble();
    }

    public override void ResetColors()
    {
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

        // After undimming, indexes 1 and 2 ask CheckTutorialStatus whether the bubble should come
        // back; Show starts there only while tutorialIndex is below tutorialMax.
        if (tutorialIndex == 1 || tutorialIndex == 2)
        {
            Debug.Log("here index 1");
            CheckTutorialStatus();
        }

        base.ResetColors();
    }

    public IEnumerator PlayAgain()
    {
        Debug.LogError(isPlayingAgain);
        if (!isPlayingAgain)
        {
            isPlayingAgain = true;
            PlayAnimationForDummies();
             // Real time is used, so the 1.5-second lock still runs out while the game is paused.
             yield return new WaitForSecondsRealtime(1.5f);

            isPlayingAgain = false;
        }
    }

    private IEnumerator ExecuteTutorial(int index)
    {
        // The switch reads the field, which GoNext has not changed by the time the first yield is
        // reached.
        switch (tutorialIndex)
        {
            case 0:
                yield return new WaitForSecondsRealtime(0.1f);
                armies = FindObjectsOfType<ArmySummonItem>();
                foreach (var item in armies)
                {
                    // The first step makes every army icon clickable again.
                    item.GetComponent<Button>().interactable = true;
                }
                StartCoroutine(Hide());
                break;

            case 1:
                yield return new WaitForSecondsRealtime(0.1f);

                StartCoroutine(Hide());

                break;

            case 2:
                yield return new WaitForSecondsRealtime(0.1f);
                StartCoroutine(Hide());
                // Step 2 undims the screen right away, as well as through Hide after its fade.
                ResetColors();
                break;

            default:
                yield return new WaitForSecondsRealtime(0.1f);
                break;
        }
    }

    public override void OnItemClick()
    {
        GoNext();
        base.OnItemClick();
    }

    private void GoNext()
    {
        if(tutorialIndex < tutorialMax && isPressedOnButton == false)
        {
            isPressedOnButton = true;
            StartCoroutine(ExecuteTutorial(tutorialIndex));
            // At indexes 0 and 1 the bubble fades out without advancing; any other index goes
            // through IndexIterator instead.
            if(tutorialIndex == 1 ||tutorialIndex == 0)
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
        // The hint animation is hidden before the next step, because it only belongs to the
        // current one.
        if (animationGMO)
            animationGMO.SetActive(false);
        tutorialIndex++;
    }

    public IEnumerator Hide()
    {
        Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
        Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
        Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
        Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
        // The game is resumed as soon as the fade begins, not once it has finished.
        gameController.ResumeGame2();
        Debug.LogWarning("hide");

        Color color = innerImage.color;
        // Only alpha drops, by 0.1 a frame, until the bubble is invisible; then it is deactivated
        // and the screen colours are restored.
        while (0 < innerImage.color.a )
        {
            color -= new Color(0, 0, 0, 0.1f);
            innerImage.color = color;
            innerImage2.color = color;
            innerText.color = color;
            innerImage3.color = color;

            yield return null;
        }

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
        // Every target must keep its arrow image as child 0.
        indicatorArrow = gmo.transform.GetChild(0).GetComponent<Image>();
        indicatorArrow.gameObject.SetActive(true);
        isArrowOn = true;

        base.ShowIndicatorArrow(gmo);
    }

    /// <summary>
    /// The index is not used here: every call registers this object as tObjective2 on each army
    /// summon item found after the frame ends.
    /// </summary>
    public override IEnumerator GetNecesseries(int index)
    {
        yield return new WaitForEndOfFrame();

        armies = FindObjectsOfType<ArmySummonItem>();
        foreach (var item in armies)
        {
            item.tObjective2 = this;
        }

        base.GetNecesseries(index);
    }

    public override void GetTextandImage()
    {
        // Turkish users get the Turkish text and all others the default; tutorialIndex must be
        // within tutorial.objectives.
        tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? tutorial.objectives[tutorialIndex].tutorialTextTr : tutorial.objectives[tutorialIndex].tutorialText;
        tutorialImage.sprite =tutorial.objectives[tutorialIndex].tutorialImage;
        base.GetTextandImage();
    }

    public override void CheckTutorialStatus()
    {
        Debug.LogWarning(tutorialIndex + " - "  + tutorialMax);
        if (tutorialIndex < tutorialMax)
        {
            Debug.LogError("Showing checking");
            StartCoroutine(Show());
        }

        base.CheckTutorialStatus();
    }

    public void PlayAnimationForDummies()
    {
        if (!animationGMO)
            animationGMO = Instantiate(animationObject);
        // The instance is reparented, scaled and centred on every call, so it follows a newly
        // created ArmyCanvas.
        animationGMO.transform.SetParent(GameObject.Find("ArmyCanvas(Clone)").transform);
        animationGMO.transform.localScale = new Vector3(1.5f, 1.5f, 2f);
        RectTransform rect2 = animationGMO.GetComponent<RectTransform>();
        rect2.anchoredPosition = new Vector2(0, 0);
        animationGMO.SetActive(true);
        // Passing true also finds an inactive Animator, which is needed after
        // StopAnimationForDummies has disabled its object.
        Animator ani = animationGMO.GetComponentInChildren<Animator>(true);
        ani.gameObject.SetActive(true);
        ani.SetTrigger("Play");
    }

    public void StopAnimationForDummies()
    {
        // Does nothing unless the animation instance exists and is itself active.
        if (animationGMO && animationGMO.activeSelf) {
        Animator ani = animationGMO.GetComponentInChildren<Animator>();
            // Only the Animator's object is disabled; a later play finds the instance and
            // re-enables it.
            ani.gameObject.SetActive(false);
        }
    }

}
