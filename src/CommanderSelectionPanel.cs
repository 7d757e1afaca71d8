/*
 * Lists every commander as an item and gives a use button to each one that is not the user's
 * current commander. RefreshItems rebuilds the list and then runs the base refresh. Closing
 * advances the tutorial at its step 3 and clears the map panel's open flag.
 */
using UnityEngine;

public class CommanderSelectionPanel : GenericPanel {
    private CommanderService commanderService;
    private UserService userService;

    public GameObject commanderItem;
    public Transform commanderParent;
    public TutorialObjective1 tObjective;
    public GameObject arrow;

    protected override void Awake() {
        base.Awake();
        commanderService = Singleton<CommanderService>.Instance;
        userService = Singleton<UserService>.Instance;
    }

    protected override void Start() {
        base.Start();
        RefreshItems();
        // The arrow is hidden unless a tutorial item exists and the scene is not the game scene.
        if (FindObjectOfType<TutorialItem>() == null|| Singleton<NavigationService>.Instance.sceneType == SceneType.GameScene) {
            arrow.SetActive(false);
        }
    }

    public override void RefreshItems() {
        ReadCommanders();
        base.RefreshItems();
    }

    private void ReadCommanders() {

        navigation.ClearChildObjects(commanderParent);

        // Items are rebuilt from scratch after clearing, one per commander the service returns.
        foreach (Commander commander in commanderService.ReadAll()) {
            GameObject prefab = navigation.InstantinateItem(commanderItem, new Vector2(0, 0), commanderParent);
            CommanderItem item = prefab.GetComponent<CommanderItem>();
            item.commander = commander;
            item.commanderSelectionPanel = this.gameObject;

            if (userService.user.commanderType != commander.type) {
                item.hasUseButton = true;
            }
        }

        PingPanelComplete();
    }

    public override void PingPanelComplete() {
        base.PingPanelComplete();
    }

    public override void DestroyPanel() {
        // The tutorial status is checked only when an objective is assigned and it is at index 3.
        if (tObjective && tObjective.tutorialIndex == 3) {
            tObjective.CheckTutorialStatus();
        }
        if (FindObjectOfType<MapPanel>() != null) {
            FindObjectOfType<MapPanel>().haveOpenPanel = false;
        }
        base.DestroyPanel();
    }
}
