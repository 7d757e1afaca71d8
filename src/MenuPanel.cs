/*
 * Drives the main menu. On start it sets the login button to match the Facebook login state, plays
 * menu music, marks the navigation scene as MenuScene and reports the panel complete. Each button
 * handler opens another panel, or the map scene, through the navigation service inherited from
 * GenericPanel, and the profile panels receive extra data after they are created. While the user
 * is logged out, a one-second polling coroutine hides the login button once a login succeeds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//10.09.2017 Menu Panel is our most popular UI in the game
//This panel is working on MenuScene and user can see here the most of the Panels in the game.
public class MenuPanel : GenericPanel
{
    FacebookService facebookService;
    CommanderService commanderService;
    UserService userService;

    public Button loginButton;
    public Button commanderButton;

    public GameObject optionsPanel;
    public GameObject exitPanel;
    public GameObject shopPanel;
    public GameObject achievementsPanel;
    public GameObject commanderProfilePanel;
    public GameObject userProfilePanel;
    public GameObject rateUsPanel;
    public GameObject armySelectionPanel;
    public GameObject powerUpSelectionPanel;

    public Text playBtnText;
    public Text settingsBtn;
    public Text shopBtn;

    /// <summary>
    /// base.Awake runs first, so the inherited fields are ready before the services are cached.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        commanderService = Singleton<CommanderService>.Instance;
        userService = Singleton<UserService>.Instance;
        facebookService = Singleton<FacebookService>.Instance;

    }
    protected override void Start()
    {
        base.Start();

        // When logged in, it greets the user and hides the login button; when logged out, it shows
        // the button and starts polling. The null checks let the panel run in a layout with no
        // login button assigned.
        if (facebookService.IsLoggedIn())
        {
            facebookService.UpdateGreeting();
            if (loginButton)
            {
                loginButton.gameObject.SetActive(false);
            }
        }
        else
        {
            if (loginButton)
            {
                loginButton.gameObject.SetActive(true);
                StartCoroutine(WaitForLogin());
            }
        }

        sound.PlayMusic(SoundType.Menu);
        navigation.sceneType = SceneType.MenuScene;

        PingPanelComplete();
    }

    /// <summary>
    /// Checks once a second and, while the user is still logged out, starts a fresh copy of itself
    /// instead of looping. The chain ends only when a login is seen or the object stops running
    /// coroutines.
    /// </summary>
    IEnumerator WaitForLogin()
    {
        yield return new WaitForSeconds(1);
        if (facebookService.IsLoggedIn())
            loginButton.gameObject.SetActive(false);
        else
            StartCoroutine(WaitForLogin());
    }

    protected override void Update()
    {
		// GetKey is true on every frame the key is held, so this call repeats each frame while
		// Escape stays down.
		if (Input.GetKey(KeyCode.Escape))
		{
			navigation.InstantiatePanel(PanelType.ExitPanel);
		}

        if(Input.GetKeyUp(KeyCode.O))
        {
		// Debug key O logs one entry of the language list and the list's size. Index 4 needs at
		// least five entries.
		Debug.Log(LanguageController.LanguageList[4].Turkish);
		Debug.Log(LanguageController.LanguageList.Count);
        }
    }

    #region BUTTON ON CLICK METHODS
    public void OnArmyButtonClick()
    {
        navigation.InstantiatePanel(PanelType.ArmySelectionPanel);
    }


    public void OnPowerUpButtonClick()
    {
        navigation.InstantiatePanel(PanelType.PowerUpSelectionPanel);
    }

    public void OnPlayButtonClick()
    {
        navigation.OpenMapScene();
    }
    public void OnOptionsButtonClick()
    {
        navigation.InstantiatePanel(PanelType.OptionsPanel);
    }
    public void OnShopButtonClick()
    {
        navigation.InstantiatePanel(PanelType.ShopPanel);
    }
    public void OnLoginButtonClick()
    {
        Debug.Log("calling from menu panel");
        facebookService.CallingFacebook();
    }

    /// <summary>
    /// Static, so it reaches services only through singletons. When logged in, it starts
    /// FacebookService's WaitUser coroutine if no user name is known yet and WaitPic if no picture
    /// is set; otherwise it only logs the known values.
    /// </summary>
    static void OnLoginComplete()
    {
        if (Singleton<FacebookService>.Instance.IsLoggedIn())
        {
            if (string.IsNullOrEmpty(Singleton<User>.Instance.userName))
            {
                // Starting a coroutine by string name requires FacebookService to declare a
                // coroutine method named exactly WaitUser.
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
    }
    public void OnUserProfileButtonClick()
    {
        GameObject temp = navigation.InstantiatePanel(PanelType.UserProfilePanel);
        // Gives the user panel a reference back to this menu. The created panel must carry a
        // UserPanel component.
        temp.GetComponent<UserPanel>().menuPanel = this;

    }
    public void OnCommanderProfileButtonClick()
    {
        GameObject temp = navigation.InstantiatePanel(PanelType.CommanderPanel);
        // Opens the profile of the commander the user currently has, looked up by its type.
        temp.GetComponent<CommanderPanel>().commander = commanderService.Read(userService.user.commanderType);

    }
    public void OnExitButtonClick()
    {
        navigation.InstantiatePanel(PanelType.ExitPanel);
    }
    public void OnAchievementsButtonClick()
    {
        navigation.InstantiatePanel(PanelType.AchievementsPanel);
    }
    public void OnRateUsButtonClick()
    {
        navigation.InstantiatePanel(PanelType.RateUsPanel);
    }
    #endregion BUTTON ON CLICK METHODS

    #region PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }

    #endregion PANEL UNIQUE METHODS
    public override void LanguageCheck()
    {
        // Button labels are looked up by key on each language check, before the base class handles
        // the rest.
        playBtnText.text = LanguageController.Instance.FindString("Play");

        settingsBtn.text = LanguageController.Instance.FindString("Options");
        shopBtn.text = LanguageController.Instance.FindString("Shop");
        base.LanguageCheck();
    }

}
