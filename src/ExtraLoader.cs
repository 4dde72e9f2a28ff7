using System.Collections;
using UnityEngine;

/// <summary>
/// Loads the big pictures (loading screens, backgrounds) by name; they are UI textures.
/// </summary>
public static class ExtraLoader
{
    public static IEnumerator LoadLoadingTexture(string name)
    {
        return UIWndLoader.LoadTexture(name);
    }

    /// <summary>
    /// Null until LoadLoadingTexture has loaded it.
    /// </summary>
    public static Texture GetLoadingTexture(string name)
    {
        return UIWndLoader.GetTexture(name);
    }

    public static void ReleaseLoadingTexture(string name)
    {
        UIWndLoader.ReleaseTexture(name);
    }
}
