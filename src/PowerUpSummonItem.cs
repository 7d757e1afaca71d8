/*
 * Drives an in-game power-up button: it shows the portrait and owned count, fills a charge bar
 * over the power-up's casting time, and on click hands itself to the game panel to be used.
 * SummonItem spawns the power-up's prefab as an army under the Units object, registers it with the
 * game and resets the charge. Awake fetches the services, while Start looks up the GameController,
 * PowerUpController and InputManager on the scene's Controllers object, so that object must exist
 * when Start runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PowerUpSummonItem : GenericSummonItem {
	private PowerUpService powerUpService;
	private UserService userService;
	private ArmyService armyService;
	private CountdownService countDownService;
	private UserData user;
	private GameController gameController;
	public GameObject controllers;
	public GamePanel gamePanel;
	private Game game;
	public PowerUp powerUp;
	public UserPowerUp userPowerUp;
	private PowerUpController pController;
	private InputManager inputManager;
	public bool isOnUse;
	public TutorialObjective3 tObjective;
	public ParticleSystem selectParticle;
	public ParticleSystem loopParticle;
	[SerializeField]
	public Image image;
	[SerializeField]
	public Image imageDark;
	public Text countText;
	public float loadingSpeed;
	public float loadingAmount;
	private int pUpCount;

	protected override void Awake ()
	{
		base.Awake ();
		this.powerUpService = Singleton<PowerUpService>.Instance;
		this.armyService = Singleton<ArmyService>.Instance;
		this.userService = Singleton<UserService>.Instance;
		this.countDownService = Singleton<CountdownService>.Instance;
		this.game = Singleton<Game>.Instance;
		this.user = this.userService.user;
		this.type = SummonItemType.PowerUp;
	}
	// Use this for initialization
	protected override void Start ()
	{
		base.Start ();
		GameObject controller = GameObject.Find ("Controllers");
		this.gameController = controller.GetComponent <GameController>();
		this.pController = controller.GetComponent <PowerUpController>();
		this.inputManager = controller.GetComponent <InputManager> ();
		this.image.sprite = this.powerUpService.ReadPortrait (this.powerUp.type);
		this.imageDark.sprite = this.powerUpService.ReadPortraitBW (this.powerUp.type);
		this.loadingSpeed = this.powerUp.castingTime;
		// With none owned, the button starts out non-interactable.
		if (this.userPowerUp.count <= 0) {
			this.Disable ();
		} 
	}


	protected override void Update ()
	{
		base.Update ();
		this.pUpCount = this.userService.getUserPowerUp (this.powerUp.type).count;
		this.countText.text = "x" + this.pUpCount;
		this.RefillBars ();
		//Pulsating effect for Plus10 powerup
		if (this.powerUp.type == PowerUpType.Plus10Seconds && this.countDownService.secondsLeft < 10)
		{
			// PingPong over Time.time*5 swings between 0 and 1 about two and a half times per
			// second, pulsing the portrait from white to red during the last ten seconds.
			float lerp = Mathf.PingPong(Time.time*5f, 1);
			this.image.color = Color.Lerp (Color.white, Color.red, lerp);
		}
	}

	public override void OnItemClick ()
	{	
		
		// Clicks are ignored while a drag is in progress or the game is paused.
		if (!inputManager.isDragOn) {
				

			base.OnItemClick ();
			if (this.game.status != GameStatus.Paused) {

				// Power-ups with a use type also move the tutorial indicator after a Fireball. The
				// else branch covers the None use type, with the same level gate on Viking and
				// Wizard.
				if (this.userPowerUp.count > 0 && this.powerUp.useType != PowerUpUseType.None) {
					//For tutorial case, player cannot use viking sword and wizard's scepter up to level 5, nor on level 10.
					if (this.userPowerUp.type == PowerUpType.Ability_Viking ||
						this.userPowerUp.type == PowerUpType.Ability_Wizard) {
						if (Singleton<LevelService>.Instance.level.id <= 5 || Singleton<LevelService>.Instance.level.id == 10) {
							return;
						}
					}
					this.startUse ();  
					if(this.userPowerUp.type == PowerUpType.Fireball){
						tObjective = FindObjectOfType<TutorialObjective3>();
						if(tObjective){
							tObjective.ShowIndicatorArrow(null);
							tObjective.ChangeIndicatorPosition(4);
						}
					}
				} else if (this.userPowerUp.count > 0) {
					if (this.userPowerUp.type == PowerUpType.Ability_Viking ||
						this.userPowerUp.type == PowerUpType.Ability_Wizard) {
						if (Singleton<LevelService>.Instance.level.id <= 5 || Singleton<LevelService>.Instance.level.id == 10) {
							return;
						}
					}
					this.startUse ();  
				}
			}
		}
	}

	/// <summary>
	/// None-type power-ups only play a two-second particle burst, while Dragg ones leave the loop
	/// particle emitting. Either way, the game panel receives this object and its summon type.
	/// </summary>
	private void startUse(){

		if (this.powerUp.useType == PowerUpUseType.None) {
			StartCoroutine (this.startAnim ());
		}
		else if(this.powerUp.useType == PowerUpUseType.Dragg){
			var emission = loopParticle.emission;
			emission.enabled = true;
		}

		Singleton<SoundService>.Instance.PlaySound(SoundType.PowerupSelect);
		this.gamePanel.OnSummonItemClick (this.gameObject, this.type);

	}

	/// <summary>
	/// Turns the loop particle on for two seconds and then off again. It must run through
	/// StartCoroutine.
	/// </summary>
	public IEnumerator startAnim(){
		var emission = loopParticle.emission;
		emission.enabled = true;
		yield return new WaitForSeconds(2f);
		emission.enabled = false;
	}

	public void RefillBars ()
	{
		// The charge grows by frame time until it reaches the casting time, so the fill runs from
		// 0 to 1 over castingTime seconds; for example, castingTime 4 gives a fill of 0.5 after 2
		// seconds. While waitForArmyDeath is set, the bar stays frozen.
		if (!this.waitForArmyDeath) {
			if (this.loadingAmount < this.loadingSpeed) {
				this.loadingAmount += Time.deltaTime;
				this.image.fillAmount = this.loadingAmount / this.loadingSpeed;
			}
			else {
				this.Enable ();
			}
		}
	}

	/// <summary>
	/// Builds the army from the power-up's army type and links its controller back to this item. It
	/// then sets waitForArmyDeath and resets the charge and fill, which pauses RefillBars.
	/// </summary>
	public GameObject SummonItem(Vector2 position)
	{
		Army a = this.armyService.Read (this.powerUp.armyType);
		GameObject gmo = Instantiate (this.powerUp.powerUpPrefab, position, Quaternion.identity);
		ArmyController aCtr = gmo.GetComponent<ArmyController> ();
		aCtr.army = a;
		aCtr.armySummonItem = this;
		this.game.armies.Add(gmo);
		GameObject units = GameObject.Find ("Units");
		gmo.transform.SetParent (units.transform);
		this.waitForArmyDeath = true;
		this.loadingAmount = 0;
		this.image.fillAmount = 0;
		return gmo; 
	}

	/// <summary>
	/// Ignores the object argument and only makes the button clickable.
	/// </summary>
	public override void Enable (GameObject gmo = null)
	{
		this.GetComponent <Button> ().interactable = true;
	}

	public void Disable ()
	{
		this.GetComponent <Button> ().interactable = false;
	}
}
