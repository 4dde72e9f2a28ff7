using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The start: on the first scene's object beside MainLogic, it shows the logo, loads what the login
/// needs (the loading overlay among it) and opens the login window. It is also the object the
/// game's long coroutines run on, and it loads the resources the client needs before its windows
/// can show.
/// </summary>
[RequireComponent(typeof(MainLogic))]
public class MainGame : MonoBehaviour
{
    /// <summary>
    /// The first scene's instance, set in Awake.
    /// </summary>
    public static MainGame maingame = null;

    private static GameObject s_CommonUI = null;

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

    /// <summary>
    /// The platform comes from data/Platform.txt.
    /// </summary>
    void Awake()
    {
        maingame = this;
        GlobalValue.s_Platform = (Platform_Type)Enum.Parse(typeof(Platform_Type), StaticData.LoadKeyValueFile("Platform.txt")["Platform"]);
    }

    /// <summary>
    /// The logo's scene loads the game's first scene; once the required resources are loaded, the
    /// login window opens there from MainLogic's template, as after a disconnect (ReconnectLogin).
    /// </summary>
    IEnumerator Start()
    {
        new GameObject("Logo").AddComponent<LogoMoive>();
        while (Application.loadedLevelName != "GameStart")
        {
            yield return null;
        }

        IEnumerator itor = LoadRequiredResource();
        while (itor.MoveNext())
        {
            yield return null;
        }

        gameObject.SendMessage("ReconnectLogin");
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
    /// The overlays every scene shares, kept for the whole game: the loading overlay, the stage
    /// loading panel and the guide's block, each hidden until shown. Takes a frame when they are made.
    /// </summary>
    public static IEnumerator LoadCommonUI()
    {
        if (s_CommonUI == null)
        {
            s_CommonUI = UIWndLoader.LoadPrefab(typeof(LoadingControl));
            s_CommonUI.SetActive(true);
            UIWndLoader.LoadPrefab(typeof(Loading_StageCtrl)).SetActive(true);
            UIWndLoader.LoadPrefab(typeof(GuideBlockControl)).SetActive(true);
            yield return null;
        }

        if (maingame != null && GlobalValue.s_UIFont != null)
        {
            maingame.AlreadyInitRequiredRes = true;
        }
    }

    /// <summary>
    /// What the login needs: the UI resources and the common UI.
    /// </summary>
    public static IEnumerator LoadRequiredResource()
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
    }

    /// <summary>
    /// What the client loads before the role's own windows and the world: the required resources,
    /// then it counts as fully loaded.
    /// </summary>
    public static IEnumerator LoadClientResource()
    {
        IEnumerator itor = LoadRequiredResource();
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
