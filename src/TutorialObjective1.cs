/*
 * Runs the first, five-step tutorial on the map screen: it dims the scene, shows a wizard and a
 * text bubble, and then points an arrow at one button after another. Each click on the bubble
 * moves tutorialIndex forward; ExecuteTutorial turns on only that step's target, fades the bubble
 * out and marks the target with a pulsing arrow. When the player opens a panel, GetNecesseries is
 * called back with a panel index, which moves the arrow inside that panel. Show and Hide fade the
 * bubble in and out, and ResetColors undoes the dimming. All of these methods share the flags
 * isArrowOn and isPressedOnButton.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
public class TutorialObjective1: TutorialItem {

	public GameController gameController;
	public int tutorialMax;
	public int tutorialIndex;
	/// <summary>
	/// Stops a second click from skipping ahead. Both bubble buttons call OnItemClick, so a double
	/// click could run two steps; ShowBubble clears the flag again.
	/// </summary>
	private bool isPressedOnButton;
	public SpriteRenderer[] renderArray;
	public Image[] imageArray;

	public Button bubbleBtn;
	public GameObject armySummonGmo;

	public GameObject buttonGmo;
	private Image indicatorArrow;

	public GameObject wizardGmo;
	public GameObject wizardGmoPrefab;
	private MapPanel mapPanel;

	public MapItem mItem;
	public ArmyItem[] armies;
	public PowerUpItem[] powerUps;
	public CommanderItem[] commanders;

	/// <summary>
	/// The exclusion lists are set before the dimming coroutines start, because GetAllImages reads
	/// tutorialImageExclusions to decide which images stay bright.
	/// </summary>
	protected override void Start () {

		tutorialLevel = 0;
		tutorialImageExclusions = new string[] {"GamePanel", "TutorialBubble(Clone)", "TutorialBubble", "Wizard" , "BubbleImage", "BubbleSecondaryImage", "IndicatorImage(Clone)", "ClickableArea", "DropShadow", "Viewport", "MapItems", "Scrollbar Horizontal",
         "Handle", "CloseButtonBubble", "CloseButtonBubbleBack"};
		buttonNameExclusions = new string[] {"CloseButtonBubble", "CloseButtonBubbleBack"};

		gameController = FindObjectOfType<GameController>();
		mapPanel = FindObjectOfType<MapPanel>();

		// Gives the map panel a reference back to this tutorial so it can report map events here.
		mapPanel.tObjective = this;
		FindAllButtonsAndDeactivate();

		StartingTutorial();
		StartCoroutine(GetAllRenderers());
		StartCoroutine(GetAllImages());
		tutorialMax = 5;
		base.Start();
	}

	/// <summary>
	/// While an arrow is shown, its scale swings around 1.5 from the time-based ping-pong offset,
	/// so the arrow pulses.
	/// </summary>
	protected override void Update () {
		if (isArrowOn && indicatorArrow) {
			float offset = Singleton<GameService>.Instance.PingPongValue(Time.time);
			indicatorArrow.transform.localScale = new Vector2(1.5f + offset, 1.5f + offset);
		}
		base.Update();
	}

	public override void CheckTutorialStatus () {
		if (tutorialIndex < tutorialMax) {
			StartCoroutine(Show());
		}
		base.CheckTutorialStatus();
	}
	public override void HideBubble () {
		buttonGmo.SetActive(false);
		wizardGmo.SetActive(false);
		base.HideBubble();
	}

	/// <summary>
	/// Fades the bubble and wizard in from fully transparent black by adding 0.1 to every channel
	/// each frame. The loop ends once the first image's alpha reaches 1, which takes about ten
	/// frames, and by then the colour is white. The child indices 0, 1, 2 and 5 follow the child
	/// order of the bubble prefab.
	/// </summary>
	public IEnumerator Show () {
		Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
		Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
		Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
		Image wizardImage = wizardGmo.GetComponent<Image>();
		Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
		int maxAlpha = 1;
		Color color;
		color = new Color();
		ShowBubble();
		while (maxAlpha > innerImage.color.a) {
			color += new Color(0.1f, 0.1f, 0.1f, 0.1f);
			innerImage.color = color;
			innerImage2.color = color;
			wizardImage.color = color;
			innerText.color = color;
			innerImage3.color = color;
			yield return null;
		}
	}

	/// <summary>
	/// The reverse fade: it lowers only alpha by 0.1 per frame from the current colour, then
	/// deactivates the bubble and wizard through HideBubble.
	/// </summary>
	public IEnumerator Hide () {
		Image innerImage3 = buttonGmo.transform.GetChild(5).GetComponent<Image>();
		Image innerImage = buttonGmo.transform.GetChild(0).GetComponent<Image>();
		Image innerImage2 = buttonGmo.transform.GetChild(2).GetComponent<Image>();
		Image wizardImage = wizardGmo.GetComponent<Image>();
		Text innerText = buttonGmo.transform.GetChild(1).GetComponent<Text>();
		Color color = innerImage.color;
		while (0 < innerImage.color.a) {
			color -= new Color(0f, 0f, 0f, 0.1f);
			innerImage.color = color;
			innerImage2.color = color;
			wizardImage.color = color;
			innerText.color = color;
			innerImage3.color = color;
			yield return null;
		}
		HideBubble();
	}

	public override void ShowBubble() {
		GetTextandImage();
		if (isArrowOn) {
			HideIndicatorArrow();
		}
		wizardGmo.SetActive(true);
		buttonGmo.SetActive(true);
		isPressedOnButton = false;
		base.ShowBubble();
	}

	public override void StartingTutorial () {
		base.StartingTutorial();
	}

	/// <summary>
	/// Builds the bubble and wires its first two buttons to OnItemClick. The secondary image is
	/// looked up by the path of the new clone, so this lookup must run after Instantiate. The
	/// wizard is placed on the panel canvas at 1.2 scale and 430 units left of the anchor.
	/// </summary>
	public override void CreateBubble () {
		buttonGmo = Instantiate(bubbleButton);
		Button[] buttons = buttonGmo.GetComponentsInChildren<Button>();
		buttons[0].onClick.AddListener(OnItemClick);
		buttons[1].onClick.AddListener(OnItemClick);
		wizardGmo = Instantiate(wizardGmoPrefab);
		wizardGmo.transform.SetParent(GameObject.Find("PanelCanvas").transform);
		wizardGmo.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
		RectTransform rT = wizardGmo.GetComponent<RectTransform>();
		rT.anchoredPosition = new Vector2(-430f, 0f);
		tutorialTextBox = buttonGmo.GetComponentInChildren<Text>();
		tutorialImage = GameObject.Find("TutorialBubble(Clone)/BubbleSecondaryImage").GetComponent<Image>();
		tutorialImage.preserveAspect = true;
		GetTextandImage();
		buttonGmo.transform.SetParent(GameObject.Find("ConstantCanvas").transform);
		buttonGmo.transform.localScale = new Vector3(1f, 1f, 1f);
		buttonGmo.transform.localPosition = Constants.bubblePos;
		StartCoroutine(Show());
		base.CreateBubble();
	}

	public override void OnItemClick () {
		GoNext();
		base.OnItemClick();
	}

	public void IterateIndex () {
		if (tutorialIndex < tutorialMax) {
			StartCoroutine(ExecuteTutorial(tutorialIndex));
		}
	}
	/// <summary>
	/// StartCoroutine runs ExecuteTutorial at once up to its first yield, so its switch reads
	/// tutorialIndex before this method increments it. For example, the first click runs case 0 and
	/// leaves the index at 1. Deactivating all buttons first lets that step turn on only its own
	/// target.
	/// </summary>
	private void GoNext () {
		if (tutorialIndex < tutorialMax && !isPressedOnButton) {
			isPressedOnButton = true;
			FindAllButtonsAndDeactivate();
			StartCoroutine(ExecuteTutorial(tutorialIndex));
			tutorialIndex++;
		}

	}

	private IEnumerator ExecuteTutorial (int index) {

		// Each case re-enables one target, waits 0.1 seconds of unscaled time, fades the bubble
		// and points the arrow at the target.
		switch (tutorialIndex) {
			case 0:
				// Clears every army selection so the player has to pick again in this step.
				var controlList = Singleton<UserService>.Instance.user.userArmies.FindAll(f => f.isSelected == true);
				foreach (var item in controlList) {
					item.isSelected = false;
				}
				var armyButtonGmo = GameObject.Find("ArmyButton");
				Image hl1 = armyButtonGmo.GetComponent<Image>();
				ActivateTargetButton(armyButtonGmo);
				hl1.color = new Color(1f, 1f, 1f);
				yield return new WaitForSecondsRealtime(0.1f);
				StartCoroutine(Hide());
				ShowIndicatorArrow(armyButtonGmo);
				break;

			case 1:
				var commanderButton = GameObject.Find("CommanderButton");
				Singleton<UserService>.Instance.user.commanderType = CommanderType.None;
				Image hl3 = commanderButton.GetComponent<Image>();
				ActivateTargetButton(commanderButton);
				hl3.color = new Color(1f, 1f, 1f);
				yield return new WaitForSecondsRealtime(0.1f);
				StartCoroutine(Hide());
				ShowIndicatorArrow(commanderButton);
				break;

			case 2:
				// The map item may be unset. If so, this step only fades the bubble. If it is set,
				// the item is brightened, made clickable and marked with the arrow again after the
				// fade.
				if (mItem) {
					Image img3 = mItem.gameObject.GetComponent<Image>();
					img3.color = Color.white;
					mItem.LevelNoText.color = Color.white;
					mItem.LevelNoText.gameObject.GetComponent<Outline>().effectColor = new Color(85f/255, 34f/255, 51f/255, 1f);
					ActivateTargetButton(mItem.gameObject);
					ShowIndicatorArrow(mItem.gameObject);
				}
				yield return new WaitForSecondsRealtime(0.1f);
				StartCoroutine(Hide());
				if (mItem) {
					ShowIndicatorArrow(mItem.gameObject);
				}
				break;

			case 3:
				yield return new WaitForSecondsRealtime(0.1f);
				StartCoroutine(Hide());
				Debug.Log("case 4");
				ShowIndicatorArrow(FindObjectOfType<LevelSelectionPanel>().gameObject);
				break;
			default:
				yield return new WaitForSecondsRealtime(0.1f);
				break;
		}
	}

	/// <summary>
	/// Sets the dimmed renderers and images back to white. Images that have been destroyed (null)
	/// or whose names are excluded keep their current colour.
	/// </summary>
	public override void ResetColors () {
		foreach (var item in renderArray) {
			item.color = new Color(1f, 1f, 1f);
		}
		foreach (var item in imageArray) {
			if (item == null) {
				continue;
			}
			if (System.Array.IndexOf(tutorialImageExclusions, item.gameObject.name) != -1) {
				Debug.Log("exlusion");
				continue;
			} else {
				if (item != null) {
					item.color = new Color(1f, 1f, 1f);
				}
				else {
					continue;
				}
			}
		}
		base.ResetColors();
	}

	/// <summary>
	/// Waits for the end of the frame so that objects created this frame are found too, then greys
	/// every sprite except the one named GamePanel.
	/// </summary>
	private IEnumerator GetAllRenderers () {
		yield return new WaitForEndOfFrame();
		renderArray = null;
		renderArray = FindObjectsOfType<SpriteRenderer>();
		foreach (var item in renderArray) {
			if(item.gameObject.name != "GamePanel") {
				item.color = new Color(0.25f, 0.25f, 0.25f);
			}
		}
	}

	private IEnumerator GetAllImages () {
		yield return new WaitForEndOfFrame();
		imageArray = null;

		imageArray = FindObjectsOfType<Image>();
		foreach (var item in imageArray) {
			if (System.Array.IndexOf(tutorialImageExclusions, item.gameObject.name) == -1) {
				item.color = new Color(0.3f, 0.3f, 0.3f);
			}
		}
	}

	public void DarkTheScreen () {
		StartCoroutine(GetAllImages());
		StartCoroutine(GetAllRenderers());
	}

	/// <summary>
	/// The callback index says which panel opened. Army items get opened at tutorialIndex 1 with
	/// index 1, and commander items at tutorialIndex 2 with index 3. This method gives each item a
	/// reference back to this tutorial and moves the arrow into that panel. Any other pair only
	/// hides the arrow.
	/// </summary>
	public override IEnumerator GetNecesseries (int index)
	{
		HideIndicatorArrow();
		yield return new WaitForEndOfFrame();
		if (tutorialIndex == 1 && index == 1) {
			armies = FindObjectsOfType<ArmyItem>();
			foreach (var item in armies) {
				item.tObjective = this;
			}
			ShowIndicatorArrow(FindObjectOfType<ArmySelectionPanel>().gameObject);
		} else if (tutorialIndex == 2 && index == 3) {
			commanders = FindObjectsOfType<CommanderItem>();
			foreach (var item in commanders) {
				item.tObjective = this;
			}
			ShowIndicatorArrow(FindObjectOfType<CommanderSelectionPanel>().gameObject);
		}
		base.GetNecesseries(index);
	}

	/// <summary>
	/// It acts only if an arrow is on. Clearing isArrowOn also stops the pulsing in Update.
	/// </summary>
	public override void HideIndicatorArrow () {
		if (isArrowOn && indicatorArrow) {
			isArrowOn = false;
			indicatorArrow.gameObject.SetActive(false);
		}
		base.HideIndicatorArrow();
	}

	public override void GetTextandImage () {
		// The text and sprite are indexed by tutorialIndex, so the index must be lower than the
		// number of objectives. The Turkish text is used only when the user's language is Turkish.
		tutorialTextBox.text = Singleton<UserService>.Instance.user.language == Language.Turkish ? tutorial.objectives[tutorialIndex].tutorialTextTr : tutorial.objectives[tutorialIndex].tutorialText;
		tutorialImage.sprite = tutorial.objectives[tutorialIndex].tutorialImage;
		base.GetTextandImage();
	}

	/// <summary>
	/// The arrow is a child of the target. It is child 2 in the army selection panel clone, child 1
	/// in the commander panel clone and child 0 in any other target. Setting isArrowOn starts the
	/// pulse.
	/// </summary>
	public override void ShowIndicatorArrow (GameObject gmo) {
		if (gmo.name == "ArmySelectionPanel(Clone)") {
			indicatorArrow = gmo.transform.GetChild(2).GetComponent<Image>();
			indicatorArrow.gameObject.SetActive(true);
			isArrowOn = true;
			base.ShowIndicatorArrow(gmo);
		} else if (gmo.name == "CommanderSelectionPanel(Clone)") {
			indicatorArrow = gmo.transform.GetChild(1).GetComponent<Image>();
			indicatorArrow.gameObject.SetActive(true);
			isArrowOn = true;
			base.ShowIndicatorArrow(gmo);
		} else {
			indicatorArrow = gmo.transform.GetChild(0).GetComponent<Image>();
			indicatorArrow.gameObject.SetActive(true);
			isArrowOn = true;
			base.ShowIndicatorArrow(gmo);
		}
	}

	private IEnumerator TimeCounter () {
		yield return new WaitForSeconds(1f);
		HideIndicatorArrow();
	}

	/// <summary>
	/// Places the arrow by index, with scale 1 and rotated 180 degrees. Index 0 leaves it at the
	/// zero position, and any other value outside 1–4 hides the arrow but still writes the zero
	/// position.
	/// </summary>
	private void ChangeIndicatorPosition (int index) {
		Vector2 vec2;
		vec2 = new Vector2();
		Debug.Log("Here here here");
		switch (index) {
			case 0:
				Debug.Log("0");
				break;
			case 1:
				vec2 = new Vector2(-447f, -680f);
				break;
			case 2:
				vec2 = new Vector2(-75f, -685f);
				break;
			case 3:
				vec2 = new Vector2(-270f, -685f);
				break;
			case 4:
				vec2 = new Vector2(155f, -320f);
				break;
			default:
				Debug.Log("n");
				HideIndicatorArrow();
				break;
        }
		indicatorArrow.rectTransform.localScale = new Vector3(1f, 1f, 1f);
		indicatorArrow.rectTransform.localEulerAngles = new Vector3(0f, 0f, 180f);
		indicatorArrow.rectTransform.anchoredPosition = vec2;
		Debug.Log(indicatorArrow.rectTransform.anchoredPosition);
		Debug.Log(vec2);
	}
}
