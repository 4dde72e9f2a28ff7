/*
 * Steps a vertical scroll view one cell at a time, and snaps it to the nearest cell after a drag.
 * Each registered child raises the item count. The visible count is the panel's clip height
 * divided by the cell height, and the surplus is the hidden count, which gives scroll values in
 * steps of 1 / hidden. Moves are animated with iTween from the current scroll value to the target,
 * scaled up by 1000 and scaled back in AnimationUpdate. The last and next buttons are shown
 * according to the index reached.
 */
using System.Collections;
using UnityEngine;

public class UIScrollOnCenter : MonoBehaviour
{
    [SerializeField]
    UIPanel m_Panel;
    [SerializeField]
    UIGrid m_UIGrid;
    [SerializeField]
    UISimpleGrid m_SpUIGrid;
    [SerializeField]
    UIScrollBar m_ScrollBar;
    [SerializeField]
    GameObject m_BtnLast;
    [SerializeField]
    GameObject m_BtnNext;

    [SerializeField]
    GameObject m_WhenDragMsgObj;
    [SerializeField]
    string m_WhenDragMsgMethod;

    int m_nItemCount = 0;
    int m_nHideCount = 0;
    int m_nMaxCount = 0;
    /// <summary>
    /// Index of the first visible cell, kept between 0 and m_nHideCount by the scroll methods.
    /// </summary>
    int m_nCurIndex = 0;

    public int ActiveCount { get { return m_nMaxCount - m_nHideCount; } }
    public int CurIndex { get { return m_nCurIndex; } }

    public void Regist()
    {
        m_nItemCount++;
        MathElememtCount();
    }

    public void ScrollLeft()
    {
        m_nCurIndex--;
        if (m_nCurIndex < 0)
            m_nCurIndex = 0;

        ScrollToIndex(m_nCurIndex);
    }

    public void ScrollRight()
    {
        if (m_nHideCount <= 0)
            return;

        m_nCurIndex++;
        if (m_nCurIndex > m_nHideCount)
            m_nCurIndex = m_nHideCount;

        ScrollToIndex(m_nCurIndex);
    }

    void ScrollToIndex(int nIndex)
    {
        // Example: 4 hidden cells give a step of 0.25, so index 3 targets a scroll value of 0.75.
        float fStep = 1.0f / m_nHideCount;

        m_BtnNext.SetActive(nIndex == m_nHideCount ? false : true);
        m_BtnLast.SetActive(nIndex == 0 ? false : true);
        Hashtable data = new Hashtable();
        data["time"] = 0.5f;
        data["easetype"] = iTween.EaseType.easeOutCubic;
        // iTween calls AnimationUpdate on this object each frame with the tweened value.
        data["onupdate"] = "AnimationUpdate";
        data["onupdatetarget"] = gameObject;
        data["from"] = m_ScrollBar.scrollValue * 1000;
        data["to"] = nIndex * fStep * 1000;
        iTween.ValueTo(gameObject, data);
    }

    public void MathElememtCount()
    {
        float fCellHeight = 0.0f;
        if(null != m_UIGrid)
            fCellHeight = m_UIGrid.cellHeight;
        else if (null != m_SpUIGrid)
            fCellHeight = m_SpUIGrid.CellHeight;

        // Uses the UIGrid cell height if one is assigned, else the UISimpleGrid one. Example: clip
        // height 300 and cell height 60 show 5 cells, so 8 registered items leave 3 hidden.
        m_nMaxCount = (int)(m_Panel.clipRange.w / fCellHeight);
        m_nHideCount = m_nItemCount - m_nMaxCount;
    }

    public void MathScrollPos(bool isPress)
    {
        if (isPress)
            return;

        float fStep = 1.0f / m_nHideCount;
        // A hidden count of -1 gives a step of exactly -1, which returns here.
        if (fStep == -1.0f)
            return;

        float fCur = m_ScrollBar.scrollValue / fStep;
        // Rounds the fractional index half up: 2.5 and above become 3, anything below becomes 2.
        m_nCurIndex = fCur * 10 - (int)(fCur) * 10 < 5 ? (int)fCur : (int)fCur + 1;

        // With nothing hidden there is no step to snap to; the receiver is still told.
        if (m_nHideCount > 0)
            ScrollToIndex(m_nCurIndex);

        if (null != m_WhenDragMsgObj && !string.IsNullOrEmpty(m_WhenDragMsgMethod))
        {
            // The receiver is optional; SendMessage raises no error if it lacks the method.
            m_WhenDragMsgObj.SendMessage(m_WhenDragMsgMethod, m_nCurIndex, SendMessageOptions.DontRequireReceiver);
        }
    }

    public void AnimationUpdate(float nKey)
    {
        m_ScrollBar.scrollValue = nKey / 1000;
    }

    public void ResetPos()
    {
        m_ScrollBar.scrollValue = 0.0f;
        m_nCurIndex = 0;

        m_BtnNext.SetActive(m_nCurIndex == m_nHideCount ? false : true);
        m_BtnLast.SetActive(m_nCurIndex == 0 ? false : true);
    }

    void Awake()
    {
        // The initial button state matches a view starting at index 0.
        m_BtnNext.SetActive(true);
        m_BtnLast.SetActive(false);
        MathElememtCount();
    }
}
