/*
 * Panel for an unlocked army. Closing it opens the level-completed panel before the base close
 * runs, so the end-of-level flow continues.
 */
using UnityEngine;

public class ArmyUnlockPanel : GenericPanel {
    public Army army;
    public GameObject levelCompletedPanel;

    protected override void Start() {
        base.Start();
        PingPanelComplete();
    }

    public override void DestroyPanel() {
        navigation.InstantiatePanel(PanelType.LevelCompletedPanel, true);
        base.DestroyPanel();
    }

    public override void PingPanelComplete() {
        base.PingPanelComplete();
    }
}
