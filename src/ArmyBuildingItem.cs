/*
 * On click, after the base handling, opens an army building panel through navigation and passes it
 * this item's army building.
 */
using UnityEngine;
using UnityEngine.Events;

public class ArmyBuildingItem : GenericItem<ArmyBuildingItem>
{
    public GameObject armyBuildingPanel;
    public ArmyBuilding armyBuilding;

    public override void OnItemClick()
    {
        base.OnItemClick();
        panel = navigation.InstantiatePanel(PanelType.ArmyBuildingPanel, true);
        panel.GetComponent<ArmyBuildingPanel>().armyBuilding = armyBuilding;
    }
}
