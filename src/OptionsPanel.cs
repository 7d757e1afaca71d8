/*
 * Options screen for sound, Facebook login and resetting the user. On enable it sets the SFX and
 * music toggles from the saved user. The toggle handlers flip the sound state based on that saved
 * flag, not on the toggle's value. The Facebook toggle logs in or out depending on the current
 * state, and the default button rebuilds the user data and reloads the scene.
 */
using UnityEngine;
using UnityEngine.UI;

//10.09.2017 This panel is one of the main Panel in the game and working on MenuScene.
//User can Mute or Unmute Music and SFX. When user connect with Facebook also see that
//on this panel.
public class OptionsPanel : GenericPanel
{
    UserService userService;
    UserData user;

    public GameObject AboutPanel;
    public GameObject HelpPanel;
    public GameObject SFXToggle;
    public GameObject MusicToggle;
    bool valueChange;

    protected override void Awake()
    {
        userService = Singleton<UserService>.Instance;
        // Holds the UserData instance present at Awake. OnDefaultButtonClick replaces
        // userService.user, but this field keeps the old instance until the panel is recreated.
        user = userService.user;
        base.Awake();
    }

    protected override void Start()
    {
        // Completion is reported before base.Start, unlike panels that report it after.
        PingPanelComplete();
        base.Start();
    }

    protected override void OnEnable()
    {
        base.OnEnable();

        SFXToggle.GetComponent<Toggle>().isOn = user.hasSFX;
        MusicToggle.GetComponent<Toggle>().isOn = user.hasMusic;

        // On the first enable this flag is still false while the toggles are set, so toggle
        // callbacks raised by those assignments are ignored. After that it stays true.
        valueChange = true;
    }



    #region BUTTON ON CLICK METHODS


    public void OnSfxToogleClick()
    {
     
        print(valueChange);
        if (valueChange)
        {
            // Chooses by the saved flag: if SFX is on it mutes, otherwise it unmutes, so each
            // click flips the saved state.
            if (user.hasSFX)
            {
                sound.MuteSFX();
            }
            else
            {
                sound.UnMuteSFX();
            }
        }
    }
    public void OnMusicToogleClick()
    {
        if (valueChange)
        {
            if (user.hasMusic)
            {
                sound.MuteMusic();
            }
            else
            {
                sound.UnMuteMusic();
            }
        }
    }
    public void OnGameCenterToggleClick()
    {
    }
    public void OnFacebookToggleClick()
    {
        if (!Singleton<FacebookService>.Instance.IsLoggedIn())
        {
            Singleton<FacebookService>.Instance.CallFBLogin();
        }
        else
        {
            Singleton<FacebookService>.Instance.CallFBLogout();
        }


    }
    /// <summary>
    /// Returns early when not logged in, then starts the WaitUser or WaitPic coroutine only for a
    /// missing name or picture, the same flow as the menu panel's login handler.
    /// </summary>
    public static void OnLoginComplete()
    {
        

        if (!Singleton<FacebookService>.Instance.IsLoggedIn())
            return;
        if (string.IsNullOrEmpty(Singleton<User>.Instance.userName))
        {
            Singleton<FacebookService>.Instance.StartCoroutine("WaitUser");
        }
        else
        {
            Debug.Log("user..:" + Singleton<User>.Instance.userName);
        }


        if (Singleton<User>.Instance.userPic == null)
        {
            Singleton<FacebookService>.Instance.StartCoroutine("WaitPic");
        }
        else
        {
            Debug.Log("userPic url..:" + Singleton<User>.Instance.userPic);
        }
    }
    public void OnDefaultButtonClick()
    {

        SFXToggle.GetComponent<Toggle>().isOn = true;
        sound.UnMuteSFX();
        MusicToggle.GetComponent<Toggle>().isOn = true;
        // Clears the current user before PrepareData runs and the scene reloads, so panels created
        // after the reload read whatever user PrepareData leaves.
        userService.user = null;
        userService.PrepareData();
        navigation.ReloadScene();
    }
    public void OnAboutButtonClick()
    {
        navigation.InstantiatePanel(PanelType.AboutPanel);
    }
    public void OnHelpButtonClick()
    {
        navigation.InstantiatePanel(PanelType.HelpPanel);
    }
    #endregion BUTTON ON CLICK METHODS

    #region PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }

    #endregion PANEL UNIQUE METHODS
}
