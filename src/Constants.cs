using UnityEngine;

/// <summary>
/// Fixed values of the game: the level grid, the unit layers as masks, and the energy and ad
/// periods in minutes.
/// </summary>
public static class Constants
{
    public const int GridWidth = 45;
    public const int GridHeight = 77;
    public const float TileWidth = 1f;
    public const float TileLength = 1f;

    public const int EnergyRestorePeriod = 30;
    public const int AdsRestorePeriod = 30;

    /// <summary>Army units are on layer 8, enemy units on layer 10, gates and walls on 21 and 23.</summary>
    public const int groundAlliesLayerMask = 1 << 8;
    public const int allAlliesUnitMask = (1 << 8) | (1 << 9);
    public const int allEnemiesLayerMask = (1 << 10) | (1 << 21) | (1 << 23);
    public const int gates = (1 << 21) | (1 << 23);
    public const int unitBoundBoxLayerMask = 1 << 12;
    public const int rayCastingOnlyLayerMask = 1 << 13;

    public static readonly Vector2 bubblePos = new Vector2(0, -300);
    public static readonly Vector2 nirvanaPos = new Vector2(22, 80);
}
