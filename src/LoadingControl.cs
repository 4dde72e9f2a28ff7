/*
 * Keeps one loading indicator alive across scenes and shows it by reference count. Each
 * ShowLoading(true) adds one, each ShowLoading(false) removes one, and the object hides when the
 * count reaches zero. HideViolently drops every pending show at once.
 */
using UnityEngine;

public class LoadingControl : MonoBehaviour
{
    private static LoadingControl s_LoadingControl = null;
    private int m_nInUsing = 0;

    void Awake()
    {
        s_LoadingControl = this;

        DontDestroyOnLoad(gameObject);

        gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        s_LoadingControl = null;
    }
    public static void ShowLoading(bool bShow)
    {
        if (s_LoadingControl != null)
        {
            if (bShow)
                s_LoadingControl.ShowOne();
            else
                s_LoadingControl.HideOne();
        }
    }

    public static void HideViolently()
    {
        if (s_LoadingControl != null)
            s_LoadingControl.HideAll();
    }

    void ShowOne()
    {
        // A call while already visible only counts, so two shows need two hides.
        if (m_nInUsing > 0)
            m_nInUsing++; // 仍然处于显示之中,只是增加显示计数
        else
        {
            gameObject.SetActive(true);
            m_nInUsing = 1;
        }
    }

    void HideOne()
    {
        // The count never goes below zero; an extra hide just keeps the object hidden.
        if (m_nInUsing > 0)
            m_nInUsing--;
        if (m_nInUsing <= 0)
            gameObject.SetActive(false);
    }

    void HideAll()
    {
        m_nInUsing = 0;
        gameObject.SetActive(false);
    }
}
