/*
 * Decodes the divorce room state into reusable members. It reads the small role id, whether a
 * third player is needed, three player blocks and a counted action list.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// What the divorce animation plays: its roles and every divorce action so far.
/// </summary>
public class DivorceRoomInfo
{
    public uint m_nSmallRoleId = 0;
    public bool m_bNeedThirdPlayer = false;
    public DivorcePlayerInfo m_MaleInfo = new DivorcePlayerInfo();
    public DivorcePlayerInfo m_FemaleInfo = new DivorcePlayerInfo();
    public DivorcePlayerInfo m_ThirdInfo = new DivorcePlayerInfo();
    public List<DivorceActionInfo> m_ActionList = new List<DivorceActionInfo>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nSmallRoleId = DataIn.GetUInt();
        m_bNeedThirdPlayer = DataIn.GetBool();
        m_MaleInfo.doDecode(DataIn);
        m_FemaleInfo.doDecode(DataIn);
        // The third player block is always read, whatever m_bNeedThirdPlayer holds.
        m_ThirdInfo.doDecode(DataIn);
        // Cleared first so decoding again replaces the actions rather than extending them.
        m_ActionList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            DivorceActionInfo item = new DivorceActionInfo();
            item.doDecode(DataIn);
            m_ActionList.Add(item);
        }
    }
}
