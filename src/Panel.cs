using UnityEngine;

/// <summary>
/// Describes a runtime panel: the prefab NavigationService instantiates and the title, which is
/// the name the instance has under the canvas, so an open panel is found again instead of doubled.
/// Panels sort by type.
/// </summary>
public class Panel : ScriptableObject, System.IComparable<Panel>
{
    public PanelType type;
    public string title;
    public GameObject panelPrefab;

    public int CompareTo(Panel other)
    {
        return other == null ? 1 : type.CompareTo(other.type);
    }
}
