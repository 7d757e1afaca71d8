using System;
using UnityEngine;

/// <summary>
/// A camera setting asset (Datas/Cameras/). It has no fields yet; settings sort by asset name.
/// </summary>
public class CameraData : ScriptableObject, IComparable<CameraData>
{
    public int CompareTo(CameraData other)
    {
        return other == null ? 1 : string.CompareOrdinal(name, other.name);
    }
}
