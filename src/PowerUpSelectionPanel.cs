/*
 * Lets the user choose which owned power-ups to take along. RefreshItems rebuilds two lists from
 * the user's power-up entries: unselected ones, shown with a use or unlock button, and selected
 * ones, shown with a remove button. Each item gets this panel's GameObject, so it can call back
 * after the selection changes. On close, the panel advances the tutorial, clears the map's
 * open-panel flag, refreshes the game panel's power-ups and resumes a running game.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

//10.09.2017 PowerUp selection panel in the game and working on MenuScene.
//User can Use or Remove initibally all PowerUp
public class PowerUpSelectionPanel : GenericPanel
{
    PowerUpService powerUpService;
    UserService userService;

    public GameObject powerUpItem;

    public Transform selectPowerUpParent;
    public Transform selectedPowerUpParent;
    public GameObject arrow;
    public GameObject topBar;
    public TutorialObjective1 tObjective;

    protected override void Awake()
    {
        base.Awake();

        powerUpService = Singleton<PowerUpService>.Instance;
        userService = Singleton<UserService>.Instance;
    }
    protected override void Start()
    {

        base.Start();
        RefreshItems();

        // The tutorial arrow stays visible only while a TutorialItem exists in the scene and the
        // scene type is not GameScene.
        if (FindObjectOfType<TutorialItem>() == null || Singleton<NavigationService>.Instance.sceneType == SceneType.GameScene)
        {
            arrow.SetActive(false);
        }
    }

    /// <summary>
    /// Both lists are rebuilt in full; items are not updated in place.
    /// </summary>
    public void RefreshItems() //called when removing or selecting items
    {
        ReadSelectItems();
        ReadSelectedItems();
    }
    #region READ METHODS

    private void ReadSelectItems()
    {

        navigation.ClearChildObjects(selectPowerUpParent);
        foreach (UserPowerUp userPowerUp in userService.user.powerUps)
        {
            // Handles only unselected entries; abilities and power-ups whose userType is EnemyBoss
            // are skipped from this list.
            if (!userPowerUp.isSelected)
            {
                PowerUp powerUp = powerUpService.Read(userPowerUp.type);

                // ignore abilities
                if (powerUp.isAbility)
                    continue;

                if (powerUp.userType == UnitType.EnemyBoss)
                {
                    continue;
                }
                    

                GameObject item = navigation.InstantinateItem(powerUpItem, new Vector2(0, 0), selectPowerUpParent);
                PowerUpItem itemScript = item.GetComponent<PowerUpItem>();
                itemScript.userPowerUp = userPowerUp;
                itemScript.powerUp = powerUp;
                // Unlocked power-ups get a use button and locked ones an unlock button, so exactly
                // one of the two flags is set.
                if (userPowerUp.isUnlocked == true)
                    itemScript.hasUseButton = true;
                else
                    itemScript.hasUnlockButton = true;

                itemScript.powerUpSelectionPanel = this.gameObject;
            }
        }
    }
    private void ReadSelectedItems()
    {

        navigation.ClearChildObjects(selectedPowerUpParent);
        foreach (UserPowerUp userPowerUp in userService.user.powerUps)
        {
            if (userPowerUp.isSelected)
            {
                GameObject item = navigation.InstantinateItem(powerUpItem, new Vector2(0, 0), selectedPowerUpParent);
                PowerUpItem itemScript = item.GetComponent<PowerUpItem>();
                itemScript.userPowerUp = userPowerUp;
                itemScript.powerUp = powerUpService.Read(userPowerUp.type);
                itemScript.hasRemoveButton = true;
                itemScript.powerUpSelectionPanel = this.gameObject;
            }
        }

        // Completion is reported after both lists are built, since RefreshItems calls this method
        // last.
        PingPanelComplete();
    }

    #endregion READ METHODS

    #region PANEL UNIQUE METHODS

    public override void PingPanelComplete()
    {

        base.PingPanelComplete();
    }

    public override void DestroyPanel()
    {
        if (tObjective)
        {
            // Only tutorial step 2 reacts to this panel closing.
            if (tObjective.tutorialIndex == 2)
            {
                tObjective.CheckTutorialStatus();
                Debug.Log("closing power up panel");
            }
        }

        if(FindObjectOfType<MapPanel>() != null)
        {
            FindObjectOfType<MapPanel>().haveOpenPanel = false;
        }

		if (FindObjectOfType<GamePanel> () != null) 
		{
			GamePanel gp = FindObjectOfType<GamePanel> ();
			gp.ReadPowerUpItems ();
		}
        // Closing in the game scene sets the game status back to Running; in other scenes the
        // status is untouched.
        if (navigation.GetActiveScene().Equals("GameScene"))
        {
            Singleton<Game>.Instance.status = GameStatus.Running;
        }
        
        base.DestroyPanel();
    }

    #endregion PANEL UNIQUE METHODS
}
