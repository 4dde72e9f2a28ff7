using UnityEngine;

/// <summary>
/// The atlases every window shares. Their art is missing here: each is an atlas object named
/// after it, kept across scenes and made again if it was destroyed.
/// </summary>
public static class CommonUI
{
    private static UIAtlas s_AtlasTexture1;
    private static UIAtlas s_AtlasTexture2;
    private static UIAtlas s_AtlasCommonUIPic;

    public static UIAtlas AtlasTexture1
    {
        get { return GetAtlas(ref s_AtlasTexture1, "AtlasTexture1"); }
    }

    public static UIAtlas AtlasTexture2
    {
        get { return GetAtlas(ref s_AtlasTexture2, "AtlasTexture2"); }
    }

    public static UIAtlas AtlasCommonUIPic
    {
        get { return GetAtlas(ref s_AtlasCommonUIPic, "AtlasCommonUIPic"); }
    }

    private static UIAtlas GetAtlas(ref UIAtlas atlas, string name)
    {
        if (atlas == null)
        {
            GameObject go = new GameObject(name);
            Object.DontDestroyOnLoad(go);
            atlas = go.AddComponent<UIAtlas>();
        }
        return atlas;
    }
}
