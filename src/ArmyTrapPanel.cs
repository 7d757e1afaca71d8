/*
 * Panel titled with the assigned army trap's name; its upgrade click does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArmyTrapPanel : GenericPanel {
    public ArmyTrap armyTrap;

    protected override void Start() {
        base.Start();
        title.text = armyTrap.name;
    }

    public void OnUpgradeButtonClick() {

    }
}
