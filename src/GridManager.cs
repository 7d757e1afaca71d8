/*
 * On Awake, builds a GridWidth by GridHeight grid of empty GameObjects under a new "Grid" parent
 * placed at (-5, -6). Each tile gets a TileScript holding its position. Both arrays are indexed
 * [column, row]: nodePositionArray stores each tile's world position and tilesDataArray its
 * TileScript, so other code can look up a tile by grid coordinates once Awake has run.
 */
using UnityEngine;

public class GridManager : MonoBehaviour {
    #region Public Fields

    public Vector2[,] nodePositionArray = new Vector2[Constants.GridWidth, Constants.GridHeight];
    public TileScript[,] tilesDataArray = new TileScript[Constants.GridWidth, Constants.GridHeight];

    #endregion Public Fields

    #region Private Fields

    private string tileName = "Sector";

    #endregion Private Fields

    #region Private Methods

    private void Awake () {
        CreateGrid ();
    }

    private void CreateGrid () {
        GameObject Parent = new GameObject ("Grid");
        Parent.transform.position = new Vector3 (-5f, -6f, 0f);

        GameObject single;
        GameObject blank = new GameObject ();
        for (int i = 0; i < Constants.GridWidth; i++) {
            for (int j = 0; j < Constants.GridHeight; j++) {
                // Column i and row j are offset from the parent's origin. For example, tile (2, 3)
                // lands at (2 * TileWidth - 5, 3 * TileLength - 6).
                single = Instantiate (blank, new Vector2 (i * Constants.TileWidth + Parent.transform.position.x, j * Constants.TileLength + Parent.transform.position.y), Quaternion.identity);

                // Names read like "Sector 2_3", column first.
                single.name = tileName + " " + (i).ToString () + "_" + (j).ToString ();
                single.transform.parent = Parent.transform;
                nodePositionArray[i, j] = single.transform.position;
                single.AddComponent<TileScript> ();
                TileScript s = single.GetComponent<TileScript> ();
                s.nodePos = nodePositionArray[i, j];
                tilesDataArray[i, j] = s;
            }
        }
    }

    #endregion Private Methods
}
