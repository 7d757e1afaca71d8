/*
 * Runs a one-step tutorial on the game screen. It dims the scene, fades in a text bubble, and on
 * the player's click enables the army summon buttons and fades the bubble out. Hide ends by
 * calling ResetColors, which restores the scene's colours, so the screen stays dimmed until the
 * bubble is gone. Unlike the first tutorial, this one has no wizard. It also makes its own arrow
 * in Start, which ShowIndicatorArrow later replaces with a child of the target.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class TutorialObjective2 : TutorialItem {

	public GameController gameController;
	public SpriteRenderer[] renderArray;
	public Image[] imageArray;
	public int tutorialMax;
	public int tutorialIndex;

	public Button bubbleBtn;
	public GameObject armySummonGmo;

	private bool isPressedOnButton;

	public GameObject buttonGmo;
	private Image indicatorArrow;

	private GamePanel gamePanel;
	public ArmySummonItem[] armies;

	protected override void Start () {

		tutorialLevel = 1;
		tutorialImageExclusions = new string[] {"GamePanel", "TutorialBubble(Clone)", "TutorialBubble", "Wizard(Clone)", "BubbleImage", "BubbleSecondaryImage", "IndicatorImage(Clone)", "CloseButtonBubble", "CloseButtonBubbleBack"};
		// ArmyButton, PowerUpButton and PauseButton are added here, besides the close buttons, to
		// the button names handled apart.
		buttonNameExclusions = new string[] {"CloseButtonBubble", "ArmyButton", "PowerUpButton", "PauseButton", "CloseButtonBubbleBack"};

		gameController = FindObjectOfType<GameController>();
		gamePanel = FindObjectOfType<GamePanel>();
		indicatorArrow = Instantiate(tutorialArrow);
		indicatorArrow.transform.SetParent(GameObject.Find("ConstantCanvas").transform);

		StartCoroutine(GetNecesseries(0));
		StartCoroutine(GetAllRenderers());
		StartCoroutine(GetAllImages());
		// With a maximum of 1, GoNext and CheckTutorialStatus act only while tutorialIndex is 0.
		// One click therefore ends the tutorial.
		tutorialMax = 1;
		StartingTutorial();

		base.Start();
	}
	/// <summary>
	/// Runs after the end of the frame so that objects created this frame are included. It greys
	/// every sprite except the one named GamePanel.
	/// </summary>
	private IEnumerator GetAllRenderers () {
		yield return new WaitForEndOfFrame();
		renderArray = FindObjectsOfType<SpriteRenderer>();
		foreach (var item in renderArray) {
			if(item.gameObject.name != "GamePanel") {
				item.color = new Color(0.25f, 0.25f, 0.25f);
			}
		}
	}

	private IEnumerator GetAllImages () {
		yield return new WaitForEndOfFrame();
		imageArray = FindObjectsOfType<Image>();
		foreach (var item in imageArray) {
			if (System.Array.IndexOf(tutorialImageExclusions, item.gameObject.name) == -1) {
				item.color = new Color(0.3f, 0.3f, 0.3f);
			}
		}
	}

	/// <summary>
	/// Builds the bubble, wires its first two buttons to OnItemClick and finds the secondary image
	/// by the path of the new clone, before the bubble is moved onto the constant canvas and faded
	/// in.
	/// </summary>
	public override void CreateBubble () {
		buttonGmo = Instantiate(bubbleButton);
		Button[] buttons = buttonGmo.GetComponentsInChildren<Button>();
		buttons[0].onClick.AddListener(OnItemClick);
		buttons[1].onClick.AddListener(OnItemClick);
		tutorialTextBox = buttonGmo.GetComponentInChildren<Text>();
		tutorialImage = GameObject.Find("TutorialBubble(Clone)/BubbleSecondaryImage").GetComponent<Image>();
		tutorialImage.preserveAspect = true;
		buttonGmo.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
		buttonGmo.transform.localScale = new Vector3(1f, 1f, 1f);
		buttonGmo.transform.localPosition = Constants.bubblePos;
		StartCoroutine(Show());
		base.CreateBubble();
	}

	public override void StartingTutorial () {
		base.StartingTutorial();
	}

	/// <summary>
	/// Starts from transparent black and adds 0.1 to every channel each frame until the first child
	/// image's alpha reaches 1, which is about ten frames.
	/// </summary>
	public IEnumerator Show () {
		Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
		Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
		Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
		Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
		int maxAlpha = 1;
		Color color;
		color = new Color();
		ShowBubble();
		while (maxAlpha > innerImage.color.a) {
			color += new Color(0.1f, 0.1f, 0.1f, 0.1f);
			innerImage.color = color;
			innerImage2.color = color;
			innerText.color = color;
			innerImage3.color = color;
			yield return null;
		}
	}
	public override void ShowBubble() {
		GetTextandImage();
		HideIndicatorArrow();
		buttonGmo.SetActive(true);
		isPressedOnButton = false;
		base.ShowBubble();
	}

	/// <summary>
	/// The call to CheckTutorialStatus only starts Show while tutorialIndex is below tutorialMax.
	/// With a maximum of 1, an index of 1 or 2 does not bring the bubble back.
	/// </summary>
	public override void ResetColors () {
		foreach (var item in renderArray) {
			item.color = new Color(1f, 1f, 1f);
		}
		foreach (var item in imageArray) {
			if (System.Array.IndexOf(tutorialImageExclusions, item.gameObject.name) == -1) {
				item.color = new Color(1f, 1f, 1f);
			}
		}
		if (tutorialIndex == 1 || tutorialIndex == 2)
		{
			Debug.Log("here index 1");
			CheckTutorialStatus();
		}
		base.ResetColors();
	}

	/// <summary>
	/// The switch reads the field, not the parameter. GoNext has not incremented it yet at that
	/// point, so the first click runs case 0. The 0.1-second wait uses unscaled time, so it ends
	/// even if Time.timeScale is zero.
	/// </summary>
	private IEnumerator ExecuteTutorial (int index) {
		switch (tutorialIndex) {
			case 0:
			yield return new WaitForSecondsRealtime(0.1f);
				armies = FindObjectsOfType<ArmySummonItem>();
				foreach (var item in armies) {
					// Makes the summon buttons clickable for this step.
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
				ResetColors();
				break;
			default:
				yield return new WaitForSecondsRealtime(0.1f);
				break;
		}
	}
	public override void OnItemClick () {
		Debug.Log(Time.timeScale);
		GoNext();

		base.OnItemClick();
	}

	/// <summary>
	/// The flag stops the two wired buttons from running the step twice. ShowBubble clears it
	/// again.
	/// </summary>
	private void GoNext () {
		if (tutorialIndex < tutorialMax && !isPressedOnButton) {
			isPressedOnButton = true;
			StartCoroutine(ExecuteTutorial(tutorialIndex));
			tutorialIndex++;
		}

	}

	/// <summary>
	/// Lowers only alpha by 0.1 per frame, then hides the bubble and restores the scene's colours.
	/// </summary>
	public IEnumerator Hide () {
		Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
		Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
		Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
		Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
		Color color = innerImage.color;
		while (0 < innerImage.color.a) {
			color -= new Color(0f, 0f, 0f, 0.1f);
			innerImage.color = color;
			innerImage2.color = color;
			innerText.color = color;
			innerImage3.color = color;
			yield return null;
		}
		HideBubble();
		ResetColors();
	}
	public override void HideBubble () {
		buttonGmo.SetActive(false);
		base.HideBubble();
	}

	/// <summary>
	/// The arrow always comes from the target's first child, so the arrow made in Start is no
	/// longer referenced after this call.
	/// </summary>
	public override void ShowIndicatorArrow (GameObject gmo) {
		indicatorArrow = gmo.transform.GetChild(0).GetComponent<Image>();
		indicatorArrow.gameObject.SetActive(true);
		isArrowOn = true;
		base.ShowIndicatorArrow(gmo);
	}

	public override IEnumerator GetNecesseries (int index) {

		yield return new WaitForEndOfFrame();
		armies = FindObjectsOfType<ArmySummonItem>();
		foreach (var item in armies) {
		}
		base.GetNecesseries(index);
	}

	/// <summary>
	/// The Turkish text is used only when the user's language is Turkish. tutorialIndex must be
	/// lower than the number of objectives.
	/// </summary>
	public override void GetTextandImage () {
		tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? tutorial.objectives[tutorialIndex].tutorialTextTr : tutorial.objectives[tutorialIndex].tutorialText;
		tutorialImage.sprite = tutorial.objectives[tutorialIndex].tutorialImage;
		base.GetTextandImage();
	}

	public override void CheckTutorialStatus () {
		if (tutorialIndex < tutorialMax) {
			StartCoroutine(Show());
		}
		base.CheckTutorialStatus();
	}
}
