using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class LevelEnemyBuilding {

    /// <summary>
    /// Defaults to 1 for records made in code; saved values override it.
    /// </summary>
    public int levelNo = 1;
    public LevelEnemy summonEnemy; //soldier are summoned by building
    public List<Transform> summonPoints = new List<Transform>();
    /// <summary>
    /// Seconds between the enemies a base sends; the layouts set none, so each base takes this.
    /// </summary>
    public float summonInterval = 5;
    public EnemyBuildingType type;
    public EnemyBuildingAiType1 aiType1;
    public EnemyBuildingAiType2 aiType2;

    public Vector2 position;

    public UnitDirection unitDirection;
    public WayPointDirection wpDirection;
}
