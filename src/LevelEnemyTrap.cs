/*
 * Serializable record placing one trap in a level, with its creation period, type, AI settings,
 * position and facing.
 */
using UnityEngine;

[System.Serializable]
public class LevelEnemyTrap
{
	public int levelNo = 1;
	public float createPeriod;
	public EnemyTrapType type;
    public EnemyTrapAiType1 aiType1;
	public EnemyTrapAiType2 aiType2;
    public Vector2 position;
   

    public UnitDirection unitDirection;
}
