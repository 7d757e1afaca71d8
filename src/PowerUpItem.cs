/*
 * Displays one power-up in a selection list and lets the player select it for a level, deselect
 * it, or buy another with gold. Start sets the portrait and level text, then decides which of the
 * four buttons show from the has*Button flags, the owned count and whether tutorial objective 3 is
 * in the scene. The button handlers change the shared user record from the user service, save it
 * and ask the parent selection panel to refresh its items. Update redraws the owned count every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class PowerUpItem : GenericItem<PowerUpItem> {
	private PowerUpService powerUpService;
	private UserService userService;
	private UserData user;

	public GameObject powerUpPanel;
	public GameObject powerUpSelectionPanel;
	public PowerUp powerUp;
	public UserPowerUp userPowerUp;
	public Text levelText;
	public Text countText;
	public Text goldText;
	public Image image;
	public Button unlockButton;
	public Button useButton;
	public Button removeButton;
	public Button buyButton;

	public bool hasUseButton;
	public bool hasUnlockButton;
	public bool hasRemoveButton;
	public bool hasBuyButton;
	public TutorialItem tObjective;

	protected override void Awake ()
	{
		base.Awake ();
		this.powerUpService = Singleton<PowerUpService>.Instance;
		this.userService = Singleton<UserService>.Instance;
		this.user = this.userService.user;
	}

	protected override void Start ()
	{
		base.Start ();

		this.image.sprite = this.powerUpService.ReadPortrait (this.powerUp.type);
		this.levelText.text = "" + this.powerUp.level.levelNo;


		if (FindObjectOfType<TutorialObjective3>()) {
			tObjective = FindObjectOfType<TutorialObjective3>();
		}
		// With none owned, the use button is replaced by a buy button showing the price. During
		// the tutorial, every type except Fireball shows the price with no use button.
		if (this.hasUseButton) {
			if(userPowerUp.count == 0){
				this.useButton.gameObject.SetActive(false);
				this.goldText.text = this.powerUp.level.buyGold.ToString();
				hasBuyButton = true;

			}else if(tObjective && this.powerUp.type !=PowerUpType.Fireball){
				this.useButton.gameObject.SetActive(false);
				this.goldText.text = this.powerUp.level.buyGold.ToString();
			}else{
				 this.useButton.gameObject.SetActive (true);
			}
		} else { 
			this.useButton.gameObject.SetActive (false);
		}

		if (this.hasRemoveButton) {
			this.removeButton.gameObject.SetActive (true);
		} else {
			this.removeButton.gameObject.SetActive (false);
		}

		if (this.hasUnlockButton) {
			this.unlockButton.gameObject.SetActive (true);
		} else {
			this.unlockButton.gameObject.SetActive (false);
		}

		if (this.hasBuyButton) {
			this.buyButton.gameObject.SetActive (true);
		} else {
			this.buyButton.gameObject.SetActive (false);
		}
	}

	public override void OnItemClick ()
	{	
		base.OnItemClick ();
		// Opens the power-up panel and hands it this item's power-up to describe.
		this.panel = this.navigation.InstantiatePanel(PanelType.PowerUpPanel, true);
		this.panel.GetComponent<PowerUpPanel> ().powerUp = this.powerUp;
	}

	public void OnUseButtonClick(){
		
		// Counts the power-ups already selected. A new one is only selected while fewer than three
		// are, and only once the last unlocked level number exceeds 4 or the current level id is
		// 5.
		int i = 0;
		foreach (var item in userService.user.powerUps) {
			if (item.isSelected)
				i++;
		}
		Debug.LogWarning (userService.user.lastUnlockedLevelNo);
		if (i < 3 && (userService.user.lastUnlockedLevelNo > 4 || Singleton<LevelService>.Instance.level?.id == 5)) {
			Singleton<SoundService>.Instance.PlaySound (SoundType.ItemSelect.ToString ());
			this.userPowerUp.isSelected = true;
			this.userService.Save (this.user);
			// In the tutorial, selecting refreshes and closes the selection panel, lets the
			// objective check its progress, and tints the scene's PowerUpButton grey.
			if (tObjective) {
				this.powerUpSelectionPanel.GetComponent<PowerUpSelectionPanel> ().RefreshItems ();
				tObjective.CheckTutorialStatus ();
				this.powerUpSelectionPanel.GetComponent<PowerUpSelectionPanel> ().DestroyPanel ();
				this.powerUpSelectionPanel.GetComponent<PowerUpSelectionPanel> ().DestroyPanel ();
				GameObject pUPButton = GameObject.Find ("PowerUpButton");
				Image pUPButtonImage = pUPButton.GetComponent<Image> ();
				pUPButtonImage.color = new Color (0.3f, 0.3f, 0.3f);
			} else {
				this.powerUpSelectionPanel.GetComponent<PowerUpSelectionPanel> ().RefreshItems ();	
			}
		} else {
			// The alert text separates being too early in progress from already having the maximum
			// selected.
			if (userService.user.lastLevelNo < 4 && Singleton<LevelService>.Instance.level?.id != 5) {
				navigation.ShowAlert (LanguageController.Instance.FindString ("pUpAlert"));	
			} else {
				navigation.ShowAlert (LanguageController.Instance.FindString ("MaxPuPAlert"));	
			}
		}

	}

	public void OnRemoveButtonClick(){
		Singleton<SoundService>.Instance.PlaySound (SoundType.ItemSelect.ToString ());
		this.userPowerUp.isSelected = false;
		this.userService.Save (this.user);
		this.powerUpSelectionPanel.GetComponent<PowerUpSelectionPanel> ().RefreshItems();
	}

	public void OnBuyButtonClick(){
		// Buying spends the shown buy price, adds one to the stored count of the matching type and
		// shows the use button. If gold falls short, the shop panel opens instead.
		if (this.user.totalGold >= this.powerUp.level.buyGold) {
			this.user.totalGold -= this.powerUp.level.buyGold;
			UserPowerUp upUp = this.user.powerUps.Find (item => item.type == this.powerUp.type);
			upUp.count++;
			userService.Save (this.user);
			hasBuyButton = false;
			this.buyButton.gameObject.SetActive (false);
			hasBuyButton = true;
			this.useButton.gameObject.SetActive (true);
		} else {
			navigation.InstantiatePanel(PanelType.ShopPanel, true);
		}
	}

	protected override void Update ()
	{
		base.Update ();
		// Read every frame so that purchases or uses made elsewhere show at once.
		this.countText.text = "x" + this.userService.getUserPowerUp (this.powerUp.type).count;
	}
}
