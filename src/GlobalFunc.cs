using UnityEngine;

/// <summary>
/// Helpers the whole client shares.
/// </summary>
public static class GlobalFunc
{
    /// <summary>
    /// Gives every label under the object, inactive ones too, the UI font.
    /// </summary>
    public static void SetFont(GameObject go)
    {
        foreach (UILabel label in go.GetComponentsInChildren<UILabel>(true))
        {
            label.font = GlobalValue.s_UIFont;
        }
    }
}
