/*
 * Builds the scrollable picker of security questions inside a simple grid. Each entry is
 * instantiated from a prefab, wired back to the window controller and given its id and text.
 * Rebuilding makes the first entry the current question. A dock transform is used to scroll the
 * parent panel so that a chosen entry lines up with it, and two event handlers switch the list's
 * own panel on and off.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 密保问题的动态列表
/// </summary>
[RequireComponent(typeof(UISimpleGrid))]
public class SecurityQuizUI_DQuizList : MonoBehaviour
{
    #region 成员变量
    [SerializeField]
    UIPanel m_QuizPopupUI;

    [SerializeField]
    UIDraggablePanel m_ParentPanel;

    [SerializeField]
    Transform m_Dock;

    [SerializeField]
    GameObject m_ElemPreb;

    [SerializeField]
    UISimpleGrid m_SimpleGrid;

    [SerializeField]
    UIPanel m_SelfPanel;

    [SerializeField]
    SecurityQuizUI_Ctrl m_SecurityQuizCtrl;

    [SerializeField]
    Vector3 m_Shifting = Vector3.zero;

    bool m_bIgnore = false;

    /// <summary>
    /// Id of the first entry from the last rebuild; an empty list leaves the previous value.
    /// </summary>
    byte m_StartIndex;

    /// <summary>
    /// Id of the entry last aligned with the dock; RelocateIndex skips scrolling when asked for
    /// this id again.
    /// </summary>
    byte m_DockIndex;
    #endregion

    void Start()
    {
    }

    /// <summary>
    /// 初始化提问列表
    /// </summary>
    public void InitQuizList(List<SecurityQuizInfo> quizList)
    {
        m_bIgnore = false;
        m_SimpleGrid.DestoryItems();
        if (m_ElemPreb != null && m_SimpleGrid != null)
        {
            for (int i = 0; i < quizList.Count; i++)
            {
                AddItem(quizList[i].m_QuizId, quizList[i].m_QuizContent, i == 0);
            }

            RelocateIndex(m_StartIndex);
        }
    }

    void AddItem(byte quizIndex, string quizContent, bool isFirst)
    {
        // Instantiated at the prefab's own local position and rotation; an instance without a
        // SecurityQuiz_Item component is destroyed instead of added.
        GameObject objItem = Object.Instantiate(m_ElemPreb, m_ElemPreb.transform.localPosition, m_ElemPreb.transform.localRotation) as GameObject;
        if (objItem != null)
        {
            SecurityQuiz_Item itemCtrl = objItem.GetComponent<SecurityQuiz_Item>();
            if (itemCtrl != null)
            {
                m_SimpleGrid.AddItemToGrid(objItem, m_Shifting);

                itemCtrl.SetSecurityQuizCtrl(m_SecurityQuizCtrl);
                itemCtrl.SetQuiz(quizIndex, quizContent);

                if (isFirst)
                {
                    // The first entry becomes the current question on the controller, so answering
                    // works without picking.
                    m_SecurityQuizCtrl.SetCurrentQuizIndex(itemCtrl.Index, itemCtrl.Content);
                    m_StartIndex = itemCtrl.Index;
                    if (!m_bIgnore)
                    {
                        m_DockIndex = m_StartIndex;
                    }
                }
            }
            else
            {
                Destroy(objItem);
            }
        }
    }

    void RelocateIndex(byte index)
    {
        if (m_DockIndex != index)
        {
            foreach (Transform child in transform)
            {
                SecurityQuiz_Item question = child.GetComponent<SecurityQuiz_Item>();
                if (question != null && question.Index == index)
                {
                    // Both points are taken into the parent panel's local space, so the offset
                    // moves the chosen child onto the dock. RestrictWithinBounds then pulls the
                    // panel back inside its scroll limits.
                    Vector3 pos = m_ParentPanel.transform.InverseTransformPoint(child.position);
                    Vector3 parentPos = m_ParentPanel.transform.InverseTransformPoint(m_Dock.position);
                    
                    Vector3 offset = parentPos - pos;
                    m_ParentPanel.MoveRelative(offset, false);
                    m_ParentPanel.RestrictWithinBounds(true);

                    m_DockIndex = index;
                }
            }
        }
    }

    /// <summary>
    /// 探出
    /// </summary>
    void OnTanchuFinishEvent()
    {
        SetPanelState(true);
    }

    /// <summary>
    /// 缩进
    /// </summary>
    void OnSuojinFinishEvent()
    {
        SetPanelState(false);
    }

    /// <summary>
    /// 设置本地脚本的状态
    /// </summary>
    public void SetPanelState(bool stat)
    {
        m_SelfPanel.enabled = stat;
    }
}
