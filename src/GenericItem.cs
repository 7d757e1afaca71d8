using UnityEngine;

/// <summary>
/// Base of the list and card items. T only names the item kind; a click on the item's button
/// reaches OnItemClick, which usually opens a detail panel kept in panel.
/// </summary>
public class GenericItem<T> : MonoBehaviour
{
    public NavigationService navigation;
    public GameObject panel;

    protected virtual void Awake()
    {
        navigation = NavigationService.Instance;
    }

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }

    public virtual void OnItemClick()
    {
    }
}
