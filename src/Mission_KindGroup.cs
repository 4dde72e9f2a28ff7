/*
 * Manages a fixed set of quest category tabs placed in the scene, and the scrolling view that
 * holds them. Start indexes each serialized node by its KindType. CreateKinds then supplies the
 * display order and the names. Both CheckKindNodeInView and the naming depend on that order. Every
 * lookup by kind goes through the dictionary, so a kind without a node is skipped, or logged and
 * skipped.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class Mission_KindGroup : MonoBehaviour
{
    [SerializeField]
    Mission_KindNode[] m_KindNodes;
    [SerializeField]
    UIScrollOnCenter m_ScrollOnCenter;

    List<QuestData.EKindType> m_ListKind;
    Dictionary<QuestData.EKindType, Mission_KindNode> m_DicID2Node = new Dictionary<QuestData.EKindType, Mission_KindNode>();

    /// <summary>
    /// 检测传入的Kind是否在视野范围内的ScrollView中
    /// </summary>
    /// <param name="eKind"></param>
    /// <returns>
    /// 0 : In the scrollView
    /// 1 : when scroll , need locate to top
    /// 2 : when scroll , need locate to Bottom
    /// 3 : Err
    /// </returns>
    public int CheckKindNodeInView(QuestData.EKindType eKind)
    {
        if (null == m_ListKind)
        {
            Debug.LogError("[Error] Mission KindGroup Kind List == null");
            return 3;
        }
        
        int nMin = m_ScrollOnCenter.CurIndex;		                // 记录ScrollView最上边界的Index
        int nMax = nMin + m_ScrollOnCenter.ActiveCount;	            // 记录ScrollView最下边界的Index
        int nCurKindIndex = m_ListKind.IndexOf(eKind);				// 当前要定位到的分类Index

        // Example: with CurIndex 2 and ActiveCount 4 the visible indexes are 2 to 5, so index 1
        // returns 1 and index 6 returns 2. A kind missing from the list gives IndexOf -1, which
        // also returns 1.
        if (nCurKindIndex < nMin)
            return 1;
        else if (nCurKindIndex >= nMax)
            return 2;

        return 0;
    }

    public Mission_KindNode GetKindNode(QuestData.EKindType eKindType)
    {
        if (!m_DicID2Node.ContainsKey(eKindType))
        {
            Debug.LogError("[Error] Kinds No Key " + eKindType);
            return null;
        }

        return m_DicID2Node[eKindType];
    }

    /// <summary>
    /// 刷新Kind的状态
    /// </summary>
    /// <param name="eKind"></param>
    public void RefreshKindState(QuestData.EKindType eKind ,bool isEnable , bool hasMissionFinish)
    {
        if (!m_DicID2Node.ContainsKey(eKind))
        {
            Debug.LogError("[Error] RefreshKindState No Key " + eKind);
            return;
        }

        m_DicID2Node[eKind].IsEnable = isEnable;
        m_DicID2Node[eKind].HasMissionFinish = hasMissionFinish;
    }

    public void CreateKinds(List<QuestData.EKindType> listKind , List<string> listStr)
    {
        // The two lists pair up by position. A length mismatch therefore returns before any name
        // is set and leaves the previous kind order in place.
        if (listKind.Count != listStr.Count)
        {
            Debug.LogError("Kind Count != Name Count : " + listKind.Count + "  " + listStr.Count);
            return;
        }

        for (int i = 0; i < listKind.Count; i++)
        {
            SetKindName(listKind[i], listStr[i]);
        }

        // The list is stored by reference, so later changes the caller makes to it also change the
        // order CheckKindNodeInView uses.
        m_ListKind = listKind;
    }

    public void TurnLight(QuestData.EKindType eKind, bool isLight)
    {
        if (!m_DicID2Node.ContainsKey(eKind))
        {
            return;
        }

        // Writes only when the value differs, so a checkbox that already matches is not set again.
        if (m_DicID2Node[eKind].IsClicked != isLight)
        {
            m_DicID2Node[eKind].IsClicked = isLight;
        }
    }

    void SetKindName(QuestData.EKindType eKind, string strName)
    {
        // A kind with no node is ignored without a log here, unlike in GetKindNode.
        if (!m_DicID2Node.ContainsKey(eKind))
            return;

        m_DicID2Node[eKind].SetName(strName);
    }

    public void ResetPosition()
    {
        m_ScrollOnCenter.ResetPos();
    }

    void Start()
    {
        if (null == m_KindNodes)
        {
            return;
        }

        for (int i = 0; i < m_KindNodes.Length; i++)
        {
            // Dictionary.Add throws if two nodes share a KindType, so each tab needs its own kind.
            m_DicID2Node.Add(m_KindNodes[i].KindType, m_KindNodes[i]);
        }

    }


}
