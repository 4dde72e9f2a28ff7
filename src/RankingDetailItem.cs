/*
 * One row of a ranking list. InitDatas stores the data and the control, shows the rank, and copies
 * the display strings into the child labels. A click asks the control to show players for this
 * rank, then passes this row's index to the owning list so it can update the selection.
 * ClearItemDatas drops the data and the control, so a later click logs an error instead of calling
 * the control.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RankingDetailItem : MonoBehaviour
{
    [SerializeField]
    private Transform m_DataLabels;
    [SerializeField]
    private UISprite m_RankSprite;
    [SerializeField]
    private UILabel m_RankLabel;
    [SerializeField]
    private UISprite m_SelectedSprite;

    [HideInInspector]
    public RankingDetailItemList DetailItemList;
    /// <summary>
    /// Position of this row within its list, passed back to the list on click.
    /// </summary>
    [HideInInspector]
    public byte m_MyIndex;

    private UInt16 m_nMyRank;
    private UIRankingDetailControl m_DetailControl;
    private CRankingDataInfo m_CurDataInfo;
    private Boolean m_IsSelected;

    public CRankingDataInfo CurDataInfo
    {
        get { return m_CurDataInfo; }
    }

    public Boolean IsSelected
    {
        get
        {
            return m_IsSelected;
        }
        set
        {
            m_IsSelected = value;
            if (m_SelectedSprite != null)
            {
                m_SelectedSprite.gameObject.SetActive(m_IsSelected);
            }
        }
    }

    public void InitDatas(CRankingDataInfo data, UIRankingDetailControl control)
    {
        m_DetailControl = control;
        m_CurDataInfo = data;
        // A null data still replaces the stored data and control before the error is logged.
        if (data != null)
        {
            if (m_DataLabels != null)
            {
                // The rank is stored and shown only when the label container is assigned.
                m_nMyRank = data.Rank;
                ShowRank();

                List<String> displayDatas = data.DisplayedDatas;
                if (displayDatas != null)
                {
                    // Copies only as many strings as there are child labels. With 4 labels and 6
                    // strings, 4 are filled; with 6 labels and 4 strings, 4 are filled and the
                    // rest keep their old text. Children without a UILabel are skipped.
                    int count = m_DataLabels.childCount < displayDatas.Count ? m_DataLabels.childCount : displayDatas.Count;
                    Transform labelTransform = null;
                    UILabel label = null;
                    for (int i = 0; i < count; ++i)
                    {
                        labelTransform = m_DataLabels.GetChild(i);
                        label = labelTransform.GetComponent<UILabel>();
                        if (label != null)
                        {
                            label.text = displayDatas[i];
                        }
                    }
                }
                else
                {
                    Debug.LogError("There is no datas for RankingDetailItem.");
                }
            }
            else
            {
                Debug.LogWarning("m_DataLabels is null, you may lost the reference in RankingDetailItem.");
            }
        }
        else
        {
            Debug.LogError("Function InitDatas's parameter is null.");
        }
    }

    public void ClearItemDatas()
    {
        m_nMyRank = 0;
        m_CurDataInfo = null;
        m_DetailControl = null;
    }

    public void OnClickRankingDetail()
    {
        if (m_DetailControl != null)
        {
            m_DetailControl.ShowPlayers(m_nMyRank);
        }
        else
        {
            Debug.LogError("There is no active UIRankingDetailControl object.");
        }

        if (DetailItemList != null)
        {
            DetailItemList.ResetItemsSelectedStatus(m_MyIndex);
        }
    }

    private void ShowRank()
    {
        // Ranks 1 to 3 use a sprite named after the number; higher ranks use text such as NO.12.
        // Rank 0 also takes the sprite branch.
        if (m_nMyRank > 3)
        {
            m_RankLabel.text = "NO." + m_nMyRank;
            m_RankSprite.gameObject.SetActive(false);
            m_RankLabel.gameObject.SetActive(true);
        }
        else
        {
            m_RankSprite.spriteName = m_nMyRank.ToString();
            m_RankLabel.gameObject.SetActive(false);
            m_RankSprite.gameObject.SetActive(true);
        }
    }

    void Start()
    {
        GlobalFunc.SetFont(gameObject);
    }
}
