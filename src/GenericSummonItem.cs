using UnityEngine;

/// <summary>
/// Base of the icons in the battle's summon bars. type tells GameController what a press on a
/// bridge summons; Enable makes the icon usable again.
/// </summary>
public class GenericSummonItem : MonoBehaviour
{
    public SummonItemType type;
    public bool waitForArmyDeath;

    protected virtual void Awake()
    {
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

    public virtual void Enable(GameObject gmo = null)
    {
    }
}
