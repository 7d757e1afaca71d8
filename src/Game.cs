using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The state of the battle being played: its status, the units on the field, the stars and gold
/// won, the buildings' hit points, and the build's platform and publish type. Reset starts a level
/// afresh.
/// </summary>
public class Game : Singleton<Game>
{
    public GameStatus status;
    public List<GameObject> armies = new List<GameObject>();
    public List<GameObject> armiesPassTheField = new List<GameObject>();
    public List<GameObject> enemies = new List<GameObject>();
    public List<GameObject> enemyBuildings = new List<GameObject>();
    public GameObject mainBuilding;
    public int starCount;
    public int totalGold;
    public float totalHitPoint;
    public float remainingHitPoint;
    public bool givePowerUp;
    public Platform platform;
    public PublishType publishType = PublishType.Release;

    public void Reset()
    {
        status = GameStatus.Running;
        armies = new List<GameObject>();
        armiesPassTheField = new List<GameObject>();
        enemies = new List<GameObject>();
        enemyBuildings = new List<GameObject>();
        mainBuilding = null;
        starCount = 0;
        totalGold = 0;
        totalHitPoint = 0;
        remainingHitPoint = 0;
        givePowerUp = false;
    }
}
