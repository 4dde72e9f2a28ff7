using System.Collections.Generic;

/// <summary>
/// The divorce notice: raised when another role's divorce action arrives while the divorce window
/// is closed, dropped when the window shows or the divorce is over.
/// </summary>
public class DivorceUI_Notice
{
    public static bool s_IsNoticing = false;

    public static void DivorceNotice()
    {
        List<DivorceActionInfo> actions = DivorceData.m_SubDivorceActList;
        if (actions.Count == 0 || UIMgr.IsUIShowing(UIFlag.UI_Divorce))
        {
            return;
        }
        DivorceActionInfo lastAction = actions[actions.Count - 1];
        if (NewPlayer.MainPlayer != null && lastAction.m_SenderID == NewPlayer.MainPlayer.RoleAttr.RoleID)
        {
            return;
        }
        s_IsNoticing = true;
    }

    public static void DivorceDisNotice()
    {
        s_IsNoticing = false;
    }

    public static void DettachDivorceNotice()
    {
        s_IsNoticing = false;
    }
}
