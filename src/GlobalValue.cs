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

    /// <summary>
    /// The platform this client is built for. Internal shows the game's own login window; every
    /// other platform signs in through its SDK (ThirdLoginControl).
    /// </summary>
    public static Platform_Type s_Platform = Platform_Type.Internal;

    /// <summary>
    /// Which package this client is: the full one, or the smaller New package that can switch to
    /// the full one by downloading it (GlobalFunc.ShowDownloadPackage).
    /// </summary>
    public static Package_Type s_PackageType = Package_Type.All;

    /// <summary>
    /// The download size of the full package, as shown to a New package's player.
    /// </summary>
    public static string PackageSize = string.Empty;
}
