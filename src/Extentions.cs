using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Small helpers shared by the units and the panels.
/// </summary>
public static class Extentions
{
    /// <summary>
    /// True when isFront holds and the point lies ahead of the unit in the way it faces; a unit
    /// facing no way has every point in front.
    /// </summary>
    public static bool IsAbsoluteFront(bool isFront, Vector2 unitPosition, Vector2 contactPoint, UnitDirection unitDirection)
    {
        if (!isFront)
        {
            return false;
        }
        switch (unitDirection)
        {
            case UnitDirection.Up: return contactPoint.y > unitPosition.y;
            case UnitDirection.Down: return contactPoint.y < unitPosition.y;
            case UnitDirection.Left: return contactPoint.x < unitPosition.x;
            case UnitDirection.Right: return contactPoint.x > unitPosition.x;
            default: return true;
        }
    }

    public static void SetTransparency(this Image image, float alpha)
    {
        Color color = image.color;
        color.a = alpha;
        image.color = color;
    }
}
