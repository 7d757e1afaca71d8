using UnityEngine;
using UnityEngine.UI;

//10.09.2017 This panel is one of the main Panel in the game and working on MenuScene.
//This panel is working on MenuScene and gameScene and user can see here the most of 
//the Panels in the game. User can see who is his/her favourite commander
public class UserPanel : GenericPanel {

    CommanderService commanderService;
    UserService userService;

    public MenuPanel menuPanel;
    public GameObject commanderProfilePanel;
    public GameObject commanderItem;
    public Transform commanderParent;

    public Image image;
    UserData user;
    public UserPanel()
    {
        
    }
    protected override void Awake()
    {
        base.Awake();
        commanderService = Singleton<CommanderService>.Instance;
        userService = Singleton<UserService>.Instance;
        user = userService.user;
    }
    /// <summary>
    /// The title shows the name with a ": " prefix.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        title.text = ": " + user.name;
        RefreshItems();
    }
    #region READ METHODS
    public void RefreshItems() //called when removing or selecting items
    {
        ReadCommanders();
    }


    private void ReadCommanders()
    {
        navigation.ClearChildObjects(commanderParent);
      foreach (Commander comm in commanderService.ReadAll())
        {
            GameObject item = navigation.InstantinateItem(commanderItem, new Vector2(0, 0), commanderParent);
            CommanderItem comItem = item.GetComponent<CommanderItem>();
            comItem.commander = comm;
            // Every commander except the user's current one gets a use button.
            if (user.commanderType != comm.type)
                comItem.hasUseButton = true;
        }

        PingPanelComplete();
    }

    #endregion READ METHODS


    #region PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {
        base.PingPanelComplete();
    }

    #endregion PANEL UNIQUE METHODS
}
