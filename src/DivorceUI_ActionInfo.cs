using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The divorce window's panel while a divorce is under way: its state and the latest entry.
/// </summary>
public class DivorceUI_ActionInfo : MonoBehaviour
{
    [SerializeField] private UILabel m_State;                                            //离婚状态
    [SerializeField] private UILabel m_LastAction;                                       //最新动态

    public void InitActionInfo()
    {
        m_State.text = SystemTips.GetTipsContent("Divorce_State_" + DivorceData.m_DivorceState, "", DivorceData.m_ExName);

        List<DivorceActionInfo> actions = DivorceData.m_SubDivorceActList;
        if (actions.Count > 0)
        {
            m_LastAction.text = DivorceData.GetActionText(actions[actions.Count - 1]);
        }
        else
        {
            m_LastAction.text = string.Empty;
        }
    }
}
