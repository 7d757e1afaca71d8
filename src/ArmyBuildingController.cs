/*
 * Assigns its ArmyBuilding as the generic unit before the base Start runs.
 */
using UnityEngine;

public class ArmyBuildingController : GenericUnitController<ArmyBuilding> {

    public ArmyBuilding armyBuilding = new ArmyBuilding();

    public override void Start()
    {
        unit = armyBuilding;

        base.Start();
    }
}
