using UnityEngine;

/// <summary>
/// One cell of the level grid; nodePos is its column and row.
/// </summary>
public class TileScript : MonoBehaviour
{
    public Vector2 nodePos;
}
