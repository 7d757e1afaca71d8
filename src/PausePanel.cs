using UnityEngine;
using UnityEngine.UI;

//10.09.2017 Pause Panel is a UI panel and 
//using in GameScene when user want to pause
//game or restart game is shows on this panel.
//User can easly change Music or SFX volume and Mute from this panel
public class PausePanel : GenericPanel
{
    GameController gameController;
    UserService userService;
    /// <summary>
    /// Music is paused as soon as the panel is created; DestroyPanel and restart unpause it.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        userService = Singleton<UserService>.Instance;
        gameController = GameObject.Find("Controllers").GetComponent<GameController>();

        
        sound.PauseMusic();
    }
    protected override void Start()
    {
        PingPanelComplete();
        base.Start();
    }

    #region BUTTON ON CLICK METHODS
    public void OnMenuButtonClick()
    {
        navigation.OpenMapScene();
        sound.PlayMusic(SoundType.Menu);
    }
    /// <summary>
    /// DestroyPanel already resumes the game, so ResumeGame2 is called a second time here, after
    /// the blur is removed.
    /// </summary>
    public void OnContinueButtonClick()
    {
        Debug.Log("cancel blur");
        DestroyPanel();
        Camera.main.GetComponent<CameraController>().blur(false);
        gameController.ResumeGame2();
        Debug.LogWarning("oncolt");
    }
    public void OnRestartButtonClick()
    {
        sound.UnPauseMusic();
        navigation.OpenGameScene();

    }
    public void OnShopButtonClick()
    {
        navigation.InstantiatePanel(PanelType.ShopPanel);
    }
    #endregion BUTTON ON CLICK METHODS

    #region PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }
    /// <summary>
    /// Any way of closing this panel unpauses music and resumes the game before the base teardown.
    /// </summary>
    public override void DestroyPanel()
    {
        sound.UnPauseMusic();
        Debug.LogWarning("dest pause");
        gameController.ResumeGame2();
        base.DestroyPanel();
    }
    #endregion PANEL UNIQUE METHODS
}
