using System;
using System.IO;

/// <summary>
/// Values the whole client shares.
/// </summary>
public static class GlobalValue
{
    /// <summary>
    /// The font every label is given (GlobalFunc.SetFont), once the UI resources are loaded.
    /// </summary>
    public static UIFont s_UIFont = null;

    /// <summary>
    /// Where UI textures are loaded from, as a WWW address ending in a separator.
    /// </summary>
    public static string s_UITextureWWWDir = "file://" + Path.Combine(AppContext.BaseDirectory, "data", "UITexture") + "/";
}
