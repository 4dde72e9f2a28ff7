using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the UI atlases that windows show icons from, by name, and keeps each until released as
/// often as it was loaded. Atlases are art, which is missing here: a loaded atlas is a blank one
/// named after its file.
/// </summary>
public static class UIAtlasLoader
{
    private static Dictionary<string, UIAtlas> s_Atlases = new Dictionary<string, UIAtlas>();
    private static Dictionary<string, int> s_RefCount = new Dictionary<string, int>();

    /// <summary>
    /// Takes a frame when the atlas is not loaded yet. Each call needs its own ReleaseUIAtlas.
    /// </summary>
    public static IEnumerator LoadUIAtlasAsync(string atlasName)
    {
        int count;
        if (s_RefCount.TryGetValue(atlasName, out count))
        {
            s_RefCount[atlasName] = count + 1;
            yield break;
        }
        GameObject atlasObj = new GameObject(atlasName);
        Object.DontDestroyOnLoad(atlasObj);
        s_Atlases[atlasName] = atlasObj.AddComponent<UIAtlas>();
        s_RefCount[atlasName] = 1;
        yield return null;
    }

    /// <summary>
    /// Null until LoadUIAtlasAsync has loaded it.
    /// </summary>
    public static UIAtlas GetUIAtlas(string atlasName)
    {
        UIAtlas atlas;
        s_Atlases.TryGetValue(atlasName, out atlas);
        return atlas;
    }

    public static void ReleaseUIAtlas(string atlasName)
    {
        int count;
        if (s_RefCount.TryGetValue(atlasName, out count))
        {
            if (count > 1)
            {
                s_RefCount[atlasName] = count - 1;
            }
            else
            {
                s_RefCount.Remove(atlasName);
                UIAtlas atlas = s_Atlases[atlasName];
                s_Atlases.Remove(atlasName);
                if (atlas != null)
                {
                    Object.Destroy(atlas.gameObject);
                }
            }
        }
    }
}
