/*
 * Shows one army trap in a list; clicking opens the army trap panel with this item's armyTrap.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArmyTrapItem : GenericItem<ArmyTrapItem>
{
    public GameObject armyTrapPanel;
    public ArmyTrap armyTrap;

    public override void OnItemClick()
    {
        base.OnItemClick();

        panel = navigation.InstantiatePanel(PanelType.ArmyTrapPanel, true);
        panel.GetComponent<ArmyTrapPanel>().armyTrap = armyTrap;
    }
}
