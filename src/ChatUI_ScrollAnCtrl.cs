using UnityEngine;

/// <summary>
/// The chat's scrolling notice, which a window hides while a photo is taken. No window of this
/// build carries it, so the first use makes it.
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
                s_Instance = new GameObject("ChatUI_ScrollAnCtrl").AddComponent<ChatUI_ScrollAnCtrl>();
            }
            return s_Instance;
        }
    }

    public void ShowScorllAn(bool bShow)
    {
        gameObject.SetActive(bShow);
    }
}
