/*
 * One enemy placed in a level: its type, AI kind and position; levelNo starts at 1.
 */
using UnityEngine;

[System.Serializable]
public class LevelEnemy
{
    public int levelNo = 1;
    public EnemyType type;
    public EnemyAiType1 aiType1;
    public Vector2 position;
}
