/*
 * Name entry shown at startup. Saving builds or updates the user, sets starting gold by publish
 * type, saves, then opens the menu scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

//10.09.2017 User edit panel in the game and opening on startup.
//User can able to enter his/her name and user data is saved locally.
public class UserEditPanel : GenericPanel
{
    UserService userService;
    public InputField titleInput;
    UserData user;

    protected override void Awake()
    {
        base.Awake();
        userService = Singleton<UserService>.Instance;
    }

    protected override void Start()
    {
        base.Start();
        titleInput.text = "OMG!";


        PingPanelComplete();
    }
    #region BUTTON ON CLICK METHODS
    public void OnSaveButtonClick()
    {
        if (userService.user == null)
        {
            user = new UserData();
            // A brand-new user always gets id 2.
            user.id = 2;
            user.name = titleInput.text;
        }
        else
        {
            user = userService.user;
            user.name = titleInput.text;
        }

        // Test builds start with 100000 gold and demo builds with 0; any other publish type keeps
        // the existing gold.
        if (Singleton<Game>.Instance.publishType == PublishType.Test)
        {
            user.totalGold = 100000;
        }
        else if (Singleton<Game>.Instance.publishType == PublishType.Demo)
        {
            user.totalGold = 0;
        }

        // PrepareData runs before Save and before userService.user is replaced, so it still sees
        // the previous user, or null for a new one.
        userService.PrepareData();
        userService.Save(user);

        //update user in userService
        userService.user = user;
        // The menu scene is requested before this panel is destroyed.
        navigation.OpenMenuScene();
        DestroyPanel();
    }

    #endregion BUTTON ON CLICK METHODS

    #region PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }

    #endregion PANEL UNIQUE METHODS
}
