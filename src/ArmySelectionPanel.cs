/*
 * Lets the player choose which armies to take. Unselected armies go in one list with a use, unlock
 * or locked button, and selected ones go in another with a remove button. RefreshItems rebuilds
 * both lists from the user's army records, and the Viking and Wizard armies are kept out of the
 * selectable list. Closing pushes the change back to a map or game panel and resumes a running
 * game.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArmySelectionPanel : GenericPanel {
    private ArmyService armyService;
    private UserService userService;

    public GameObject armyItem;
    public Transform selectArmyParent;
    public Transform selectedArmyParent;
    public GameObject arrow;
    public GameObject topBar;

    protected override void Awake() {
        base.Awake();
        armyService = Singleton<ArmyService>.Instance;
        userService = Singleton<UserService>.Instance;
    }

    protected override void Start() {
        base.Start();

        RefreshItems();
        // The hint arrow stays only when a tutorial item exists and the scene is not the game
        // scene.
        if (FindObjectOfType<TutorialItem>() == null || Singleton<NavigationService>.Instance.sceneType == SceneType.GameScene) {
            arrow.SetActive(false);
        }
    }
     public void RefreshItems(string unlockName = null) {
        
        ReadSelectItems(unlockName);
        ReadSelectedItems();
    }

    private void ReadSelectItems(string unlockName) {
        
        navigation.ClearChildObjects(selectArmyParent);

        // True when the most recent non-Viking, non-Wizard army seen was unlocked. Only a locked
        // army right after an unlocked one gets an unlock button; the locked armies after it show
        // as locked. For example, unlocked, locked, locked gives use, unlock, locked.
        bool addedAlready = false;
        
        foreach (UserArmy userArmy in userService.user.userArmies) {           
            
            // The walk follows the order of userArmies. Selected armies get no item here, but an
            // unlocked one still sets the flag for the next army.
            if (userArmy.isSelected == false) {
                if (userArmy.type != ArmyType.VikingArmy && userArmy.type != ArmyType.WizardArmy) {
                    GameObject prefab = navigation.InstantinateItem(armyItem, new Vector2(0, 0), selectArmyParent);
                    ArmyItem item = prefab.GetComponent<ArmyItem>();
                    item.userArmy = userArmy;
                    item.army = armyService.Read(userArmy.type);

                    if (userArmy.isUnlocked) {
                        item.hasUseButton = true;
                        addedAlready = true;
                    }
                    else if (!userArmy.isUnlocked && addedAlready) {
                        item.hasUnlockButton = true;
                        addedAlready = false;
                    }
                    else if (!userArmy.isUnlocked) {
                        item.hasLockedButton = true;
                    }

                    item.armySelectionPanel = this.gameObject;
                }
            }
            else {
                if (userArmy.type != ArmyType.VikingArmy && userArmy.type != ArmyType.WizardArmy) {
                    if (userArmy.isUnlocked) {
                        addedAlready = true;
                    }
                }
            }
        }

        PingPanelComplete();
    }

    public override void PingPanelComplete() {
        base.PingPanelComplete();
    }

    private void ReadSelectedItems() {

        navigation.ClearChildObjects(selectedArmyParent);

        // Every selected army appears here with a remove button, Viking and Wizard included.
        List<UserArmy> userArmies = userService.user.userArmies.FindAll(f => f.isSelected == true);

        foreach (UserArmy userArmy in userArmies) {
            GameObject prefab = navigation.InstantinateItem(armyItem, new Vector2(0, 0), selectedArmyParent);
            ArmyItem item = prefab.GetComponent<ArmyItem>();
            item.userArmy = userArmy;
            item.army = armyService.Read(userArmy.type);
            item.hasRemoveButton = true;
            item.armySelectionPanel = this.gameObject;
        }
    }

    /// <summary>
    /// Closing clears the map panel's open flag and refreshes it, refreshes a game panel's army
    /// items, and in the game scene sets the game back to Running.
    /// </summary>
    public override void DestroyPanel() {
        if (FindObjectOfType<MapPanel>() != null) {
            FindObjectOfType<MapPanel>().haveOpenPanel = false;
            FindObjectOfType<MapPanel>().LevelChange();

        }
        if (FindObjectOfType<GamePanel>() != null) {
            var gamePanel= FindObjectOfType<GamePanel>();
            gamePanel.ReadArmyItems();
        }

        if (navigation.GetActiveScene().Equals("GameScene")) {
            Singleton<Game>.Instance.status= GameStatus.Running;
        }

        base.DestroyPanel();
    }
}
