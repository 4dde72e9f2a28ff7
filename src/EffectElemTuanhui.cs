using UnityEngine;

/// <summary>
/// A dance group badge effect, shown at its mount point.
/// </summary>
public class EffectElemTuanhui : EffectBase
{
    /// <summary>
    /// The mount point the instance goes under.
    /// </summary>
    public Transform tf;

    /// <summary>
    /// The mount point's world position when the effect was set up.
    /// </summary>
    public Vector3 Pos;
}
