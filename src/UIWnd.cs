using System.Collections.Generic;

/// <summary>
/// Base of every window UIMgr opens. UIMgr sets UIID before the window first wakes, calls
/// OnShowWnd on each show and OnHideWnd on each hide.
/// </summary>
public class UIWnd : NetMonoBehaviour
{
    public delegate void HideWndHandler();

    private UIFlag m_UIID;
    private List<HideWndHandler> m_HideWndHandlers = new List<HideWndHandler>();

    /// <summary>
    /// ShowUIAsync waits until this is set. The base OnShowWnd sets it at once; a window that
    /// fills itself from a later reply sets it when done instead.
    /// </summary>
    protected internal bool m_bReadyShow = false;

    public UIFlag UIID
    {
        get { return m_UIID; }
        internal set { m_UIID = value; }
    }

    void Awake()
    {
        OnAwake();
    }

    public virtual void OnAwake()
    {
    }

    public virtual void OnShowWnd(WndData wndData)
    {
        m_bReadyShow = true;
    }

    public virtual void OnHideWnd()
    {
        foreach (HideWndHandler handler in m_HideWndHandlers.ToArray())
        {
            handler();
        }
    }

    /// <summary>
    /// Parts of the window that must react when it hides register here; they run in the base
    /// OnHideWnd.
    /// </summary>
    public void AddHideWndHanlder(HideWndHandler handler)
    {
        m_HideWndHandlers.Add(handler);
    }
}
