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

    /// <summary>
    /// One world unit in the way a unit faces; none for a unit that faces no way.
    /// </summary>
    public static Vector2 DirectionVector(UnitDirection direction)
    {
        switch (direction)
        {
            case UnitDirection.Up: return Vector2.up;
            case UnitDirection.Down: return Vector2.down;
            case UnitDirection.Left: return Vector2.left;
            case UnitDirection.Right: return Vector2.right;
            case UnitDirection.UpRight: return new Vector2(0.7071f, 0.7071f);
            case UnitDirection.UpLeft: return new Vector2(-0.7071f, 0.7071f);
            case UnitDirection.DownRight: return new Vector2(0.7071f, -0.7071f);
            case UnitDirection.DownLeft: return new Vector2(-0.7071f, -0.7071f);
            default: return Vector2.zero;
        }
    }

    public static void SetTransparency(this Image image, float alpha)
    {
        Color color = image.color;
        color.a = alpha;
        image.color = color;
    }
}
