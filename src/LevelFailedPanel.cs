/*
 * Shows the level-failed screen with the current level's id and hint, and replaces the music with
 * the failure sound. It offers a return to the map, which restarts the menu music, or a restart
 * that reopens the game scene on the same level.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelFailedPanel : GenericPanel {

	private LevelService levelService;
	private UserService userService;
	public Text hint;
	public Text level;

	protected override void Awake ()
	{
		this.levelService = Singleton<LevelService>.Instance;
		this.userService =Singleton<UserService>.Instance;
		base.Awake ();
	}

	protected override void Start ()
	{

		base.Start ();
		this.level.text = "" + this.levelService.level.id;
		this.hint.text = this.levelService.level.hint;
		this.sound.StopMusic();
		this.sound.PlaySound(SoundType.LevelFailed);

		PingPanelComplete();
	}

	public void OnMenuButtonClick(){
		this.navigation.OpenMapScene ();
		this.sound.PlayMusic (SoundType.Menu);
	}

	public void OnRestartButtonClick(){
		this.navigation.OpenGameScene ();
	}

	public override void PingPanelComplete ()
	{
		base.PingPanelComplete ();	
	}
}
