/*
 * On start, fires the animator's Play trigger and schedules its own object to be destroyed two
 * seconds later.
 */
using UnityEngine;

public class AlertItem : GenericItem<PropertyItem>
{
    public UnityEngine.UI.Text description;

    protected override void Start()
    {
        base.Start();
        GetComponent<Animator>().SetTrigger("Play");
        Destroy(gameObject, 2f);
    }

}
