using System.Collections;
using UnityEngine;

/// <summary>
/// On the first scene's object beside MainLogic: the object the game's long coroutines run on, and
/// the loading of the resources the client needs before its windows can show.
/// </summary>
public class MainGame : MonoBehaviour
{
    /// <summary>
    /// The first scene's instance, set in Awake.
    /// </summary>
    public static MainGame maingame = null;

    private static bool s_bCommonUILoaded = false;

    /// <summary>
    /// Set when the application goes to the background; the disconnect that follows then returns to
    /// the login without asking, and clears it.
    /// </summary>
    public bool ApplicationPause = false;

    /// <summary>
    /// The resources the login needs are loaded (LoadUIResource and LoadCommonUI).
    /// </summary>
    public bool AlreadyInitRequiredRes = false;

    /// <summary>
    /// The rest of the client's resources are loaded (LoadClientResource).
    /// </summary>
    public bool IsInitRemainRes = false;

    void Awake()
    {
        maingame = this;
    }

    void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            ApplicationPause = true;
        }
    }

    /// <summary>
    /// The UI font every label is given. Takes a frame.
    /// </summary>
    public static IEnumerator LoadUIResource()
    {
        if (GlobalValue.s_UIFont == null)
        {
            GameObject fontObj = new GameObject("UIFont");
            DontDestroyOnLoad(fontObj);
            GlobalValue.s_UIFont = fontObj.AddComponent<UIFont>();
        }
        yield return null;
    }

    /// <summary>
    /// The overlays every scene shares, kept for the whole game: the loading overlay and the stage
    /// loading panel, each hidden until shown. Takes a frame the first time.
    /// </summary>
    public static IEnumerator LoadCommonUI()
    {
        if (!s_bCommonUILoaded)
        {
            s_bCommonUILoaded = true;
            UIWndLoader.LoadPrefab(typeof(LoadingControl)).SetActive(true);
            UIWndLoader.LoadPrefab(typeof(Loading_StageCtrl)).SetActive(true);
            yield return null;
        }

        if (maingame != null && GlobalValue.s_UIFont != null)
        {
            maingame.AlreadyInitRequiredRes = true;
        }
    }

    /// <summary>
    /// What the client loads before the role's own windows and the world: the UI resources and the
    /// common UI.
    /// </summary>
    public static IEnumerator LoadClientResource()
    {
        IEnumerator itor = LoadUIResource();
        while (itor.MoveNext())
        {
            yield return null;
        }

        itor = LoadCommonUI();
        while (itor.MoveNext())
        {
            yield return null;
        }

        itor = AnimationLoader.LoadWorldAnimation();
        while (itor.MoveNext())
        {
            yield return null;
        }

        if (maingame != null)
        {
            maingame.IsInitRemainRes = true;
        }
    }
}
