using UnityEngine;

/// <summary>
/// A stat a detail panel lists (Datas/Properties/&lt;PropertyType&gt;): the row prefab that shows
/// it.
/// </summary>
public class Property : ScriptableObject
{
    public GameObject prefab;
}
