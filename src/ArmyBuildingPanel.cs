/*
 * Panel titled with the assigned army building's name; Start fills the title and reports the panel
 * complete, and the upgrade click does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArmyBuildingPanel : GenericPanel {
    public ArmyBuilding armyBuilding;

    protected override void Start() {
        base.Start();
        title.text = armyBuilding.name;
        PingPanelComplete();
    }

    public void OnUpgradeButtonClick() {

    }

    public override void PingPanelComplete() {
        base.PingPanelComplete();
    }
}
