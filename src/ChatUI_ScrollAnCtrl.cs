using UnityEngine;

/// <summary>
/// The scrolling announcement over every scene, made the first time it is asked for; windows hide
/// it while a photo is taken.
/// </summary>
public class ChatUI_ScrollAnCtrl : MonoBehaviour
{
    private static ChatUI_ScrollAnCtrl s_Instance;

    public static ChatUI_ScrollAnCtrl Instance
    {
        get
        {
            if (s_Instance == null)
            {
                GameObject go = UIWndLoader.LoadPrefab(typeof(ChatUI_ScrollAnCtrl));
                DontDestroyOnLoad(go);
                go.SetActive(true);
                s_Instance = go.GetComponent<ChatUI_ScrollAnCtrl>();
            }
            return s_Instance;
        }
    }

    public void ShowScorllAn(bool bShow)
    {
        gameObject.SetActive(bShow);
    }
}
