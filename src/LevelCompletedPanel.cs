/*
 * Shows the end-of-level screen. On start it fills in the finished level's id, the next level's
 * name and up to three star toggles from the game's star count, then swaps the music for the
 * completion sound. Its buttons return to the map, restart, or move the level service on to the
 * next level before reopening the game scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelCompletedPanel : GenericPanel {

	private Game game;
	private LevelService levelService;
	private UserService userService;
	public Text levelText;
	public Text nextLevel;
	public Toggle startToggle1;
	public Toggle startToggle2;
	public Toggle startToggle3;

	protected override void Awake ()
	{
		this.game = Singleton<Game>.Instance;
		this.levelService = Singleton<LevelService>.Instance;
		this.userService =Singleton<UserService>.Instance;
		base.Awake ();

	}

	protected override void Start ()
	{

		base.Start ();
		this.levelText.text = "" + this.levelService.level.id;
		this.nextLevel.text = "" + this.levelService.ReadNextLevel ().name;
		this.UpdateStarToggles (this.game.starCount);
		this.sound.StopMusic();
		this.sound.PlaySound(SoundType.LevelCompleted);
		PingPanelComplete();
	}

	public void OnMenuButtonClick(){

		this.sound.PlayMusic (SoundType.Menu);
		this.navigation.OpenMapScene ();
	}

	public void OnNextButtonClick(){
		if (Singleton<GameService>.Instance.DoesHaveEnergy ()) {
			// The level only advances when the game service reports energy, but the game scene
			// opens either way, so without energy the current level is reloaded.
			this.levelService.level = this.levelService.ReadNextLevel ();
		}
		navigation.OpenGameScene ();

	}

	public void OnRestartButtonClick(){
		this.navigation.OpenGameScene ();
	}

	/// <summary>
	/// Toggles are only switched on and never off, so they rely on starting unchecked; for example,
	/// starCount 2 turns on the first two and leaves the third as it was.
	/// </summary>
	private void UpdateStarToggles(int starCount){
		if (starCount > 0) {
			this.startToggle1.isOn = true;
		}

		if (starCount > 1) {
			this.startToggle2.isOn = true;
		}

		if (starCount > 2) {
			this.startToggle3.isOn = true;
		}
	}
	public override void PingPanelComplete ()
	{
		base.PingPanelComplete ();	
	}
}
