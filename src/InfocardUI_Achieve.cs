using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The card's achievement page: the achievement list the server sends with the card, shown once
/// the page is.
/// </summary>
public class InfocardUI_Achieve : MonoBehaviour
{
    [SerializeField]
    private InfocardUI_AchieveList m_AchieveList;

    private List<ushort> m_Achieves;
    private List<uint> m_Gots;

    void Awake()
    {
        NetObserver.AddNetMsgProcessor((int)GameMsgCode.GetAchieveList, OnGetAchieveList);
    }

    void OnEnable()
    {
        if (m_Achieves != null)
        {
            StartCoroutine(m_AchieveList.InitAchieveItemList(m_Achieves, m_Gots));
        }
    }

    private void OnGetAchieveList(GameMsgBase msg)
    {
        GameMsg_S2C_GetAchieveList achieveMsg = (GameMsg_S2C_GetAchieveList)msg;
        m_Achieves = achieveMsg.m_AchieveList;
        m_Gots = achieveMsg.m_GotList;
        if (gameObject.activeInHierarchy)
        {
            StartCoroutine(m_AchieveList.InitAchieveItemList(m_Achieves, m_Gots));
        }
    }
}
