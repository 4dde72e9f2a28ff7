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
    /// The folder of the client's settings files (Servers.ini), ending in a separator: data/ beside
    /// the build.
    /// </summary>
    public static string s_ConfDir = Path.Combine(AppContext.BaseDirectory, "data") + "/";

    /// <summary>
    /// Where UI textures are kept, as a file path ending in a separator.
    /// </summary>
    public static string s_UITextureDir = Path.Combine(AppContext.BaseDirectory, "data", "UITexture") + "/";

    /// <summary>
    /// Where UI textures are loaded from, as a WWW address ending in a separator.
    /// </summary>
    public static string s_UITextureWWWDir = "file://" + s_UITextureDir;

    /// <summary>
    /// The textures that come with the package, as a WWW address, for those missing from
    /// s_UITextureDir. The package has no other folder here, so it is the same one.
    /// </summary>
    public static string s_InUITextureWWWDir = s_UITextureWWWDir;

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
