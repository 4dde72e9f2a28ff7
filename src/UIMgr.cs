using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens, tracks and closes the windows. Each flag has at most one window, made by UIWndLoader
/// the first time it is shown and kept, hidden, until DestoryAllUI. The windows live under the
/// "UIRoot" object, which also runs the shows started by ShowUISync.
/// </summary>
public class UIMgr : MonoBehaviour
{
    private static UIMgr s_Instance;
    private static Dictionary<UIFlag, UIWnd> s_Wnds = new Dictionary<UIFlag, UIWnd>();

    /// <summary>
    /// The window whose OnHideWnd is running, else null.
    /// </summary>
    public static UIWnd HidingWnd { get; private set; }

    private static UIMgr Instance
    {
        get
        {
            if (s_Instance == null)
            {
                GameObject root = new GameObject("UIRoot");
                DontDestroyOnLoad(root);
                s_Instance = root.AddComponent<UIMgr>();
            }
            return s_Instance;
        }
    }

    public static void ShowUISync(UIFlag flag)
    {
        ShowUISync(flag, null);
    }

    /// <summary>
    /// The window is shown and gets exData before this returns; anything that waits for it to be
    /// ready goes on from UIRoot.
    /// </summary>
    public static void ShowUISync(UIFlag flag, object exData)
    {
        Instance.StartCoroutine(ShowUI(flag, exData, false, flag));
    }

    /// <summary>
    /// hideFlag's window is hidden once the new one is ready.
    /// </summary>
    public static void ShowUISync(UIFlag flag, object exData, UIFlag hideFlag)
    {
        Instance.StartCoroutine(ShowUI(flag, exData, true, hideFlag));
    }

    /// <summary>
    /// Ends when the window is ready to be seen.
    /// </summary>
    public static IEnumerator ShowUIAsync(UIFlag flag, object exData)
    {
        return ShowUI(flag, exData, false, flag);
    }

    public static IEnumerator ShowUIAsync(UIFlag flag, object exData, UIFlag hideFlag)
    {
        return ShowUI(flag, exData, true, hideFlag);
    }

    private static IEnumerator ShowUI(UIFlag flag, object exData, bool hideOther, UIFlag hideFlag)
    {
        UIWnd wnd;
        if (!s_Wnds.TryGetValue(flag, out wnd) || wnd == null)
        {
            wnd = UIWndLoader.LoadWnd(flag);
            wnd.transform.parent = Instance.transform;
            s_Wnds[flag] = wnd;
        }

        wnd.m_bReadyShow = false;
        wnd.gameObject.SetActive(true);
        wnd.OnShowWnd(new WndData(exData));

        // A window hidden or destroyed before it was ready stops the wait.
        while (wnd != null && wnd.gameObject.activeSelf && !wnd.m_bReadyShow)
        {
            yield return null;
        }

        if (hideOther && hideFlag != flag)
        {
            HideUI(hideFlag);
        }
    }

    public static void HideUI(UIFlag flag)
    {
        UIWnd wnd;
        if (s_Wnds.TryGetValue(flag, out wnd) && wnd != null && wnd.gameObject.activeSelf)
        {
            UIWnd hiding = HidingWnd;
            HidingWnd = wnd;
            wnd.OnHideWnd();
            HidingWnd = hiding;
            wnd.gameObject.SetActive(false);
        }
    }

    public static bool IsUIShowing(UIFlag flag)
    {
        UIWnd wnd;
        return s_Wnds.TryGetValue(flag, out wnd) && wnd != null && wnd.gameObject.activeSelf;
    }

    /// <summary>
    /// Hides every window that is showing and destroys them all, before a scene switch.
    /// </summary>
    public static void DestoryAllUI()
    {
        foreach (KeyValuePair<UIFlag, UIWnd> pair in new List<KeyValuePair<UIFlag, UIWnd>>(s_Wnds))
        {
            HideUI(pair.Key);
            if (pair.Value != null)
            {
                Destroy(pair.Value.gameObject);
            }
        }
        s_Wnds.Clear();
    }

    /// <summary>
    /// Loads the stage scene of the room's scene number and reports the loading complete to the
    /// room. stageInfo, the stage data the server sent, is not read here.
    /// </summary>
    public static IEnumerator LoadMatch(byte[] stageInfo)
    {
        IEnumerator itor = SceneLoader.LoadStageScene("stage_" + RoomData.Scene);
        while (itor.MoveNext())
        {
            yield return null;
        }
        if (CSceneBehaviour.Current != null)
        {
            CSceneBehaviour.Current.gameObject.AddComponent<StageScene>();
        }
        MainLogic.RequestProgressMsg(100);
    }
}
