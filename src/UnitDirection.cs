/// <summary>
/// Eight movement directions plus None, and waypoint directions, which hold only None.
/// </summary>
public enum UnitDirection
{
    None,
    Up,
    Right,
    Down,
    Left,
    UpRight,
    UpLeft,
    DownRight,
    DownLeft
}

public enum WayPointDirection
{
    None
}
