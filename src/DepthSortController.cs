/*
 * Sets the sprite renderer's sortingOrder every frame, in the editor too, so objects lower on
 * screen draw in front. A linked controller makes this object draw one order above that controller
 * instead.
 */
using UnityEngine;

[RequireComponent(typeof(Renderer))]
[ExecuteInEditMode]
public class DepthSortController : MonoBehaviour
{

    [Tooltip("Distance of object from the floor")]
    public int HeightOffset;
    public DepthSortController inheritedDepthSortController;

    [HideInInspector]
    public int sortingOrder;
    private const int IsometricRangePerYUnit = 100;
    // Update is called once per frame
    void Update()
    {
        var spriteRedener = GetComponent<SpriteRenderer>();
        if(inheritedDepthSortController!=null)
        {
            // Placed exactly one order above the linked controller, so it draws just on top of
            // that object.
            sortingOrder = inheritedDepthSortController.sortingOrder + 1;
        }
        else
        {
            // Example: y 2.0 with a y scale of 0.5 gives -(1.5 × 100) = -150, plus HeightOffset;
            // lower objects get higher orders.
            sortingOrder = -(int)((transform.position.y - transform.localScale.y) * IsometricRangePerYUnit) + HeightOffset;
        }

        spriteRedener.sortingOrder = sortingOrder;
    }
}
