using UnityEngine;

/// <summary>
/// An effect shown on something: the name EffectLoader knows it by and the instance made from it.
/// </summary>
public class EffectBase
{
    public string EffectName { get; set; } = string.Empty;

    /// <summary>
    /// The instance, null while none is shown.
    /// </summary>
    public GameObject EffectMain { get; set; }
}
