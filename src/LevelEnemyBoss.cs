/*
 * Serializable record placing one boss in a level: position, facing, starting state, type and AI
 * settings.
 */
using UnityEngine;

[System.Serializable]
public class LevelEnemyBoss
{

	public int levelNo = 1;
	public Vector2 position;

	public UnitDirection startDirection;
        public CommanderState startState;
	public EnemyBossType type;
    public EnemyAiType1 aiType1;
    public EnemyAiType2 aiType2;
}
