/*
 * Decodes the themed stage listing with the same layout as the main stage reply: a ushort-counted
 * list of LanternPictureInfo, then a ushort-counted list of LanternInstanceZoneBriefInfo.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestThemedStageListRes : GameMsgBase
{
    public List<LanternPictureInfo> m_ThemedPicNameList = new List<LanternPictureInfo>();
    public List<LanternInstanceZoneBriefInfo> m_ThemedStageList = new List<LanternInstanceZoneBriefInfo>();

    public GameMsg_S2C_RequestThemedStageListRes() : base((UInt16)GameMsgCode.ResThemedStageInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestThemedStageListRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared before it is refilled; a count of zero leaves it empty and decoding
        // moves straight to the next count.
        m_ThemedPicNameList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            LanternPictureInfo pic = new LanternPictureInfo();
            pic.doDecode(DataIn);
            m_ThemedPicNameList.Add(pic);
        }
        m_ThemedStageList.Clear();
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            // A new element is allocated for each entry, so list items never share state.
            LanternInstanceZoneBriefInfo item = new LanternInstanceZoneBriefInfo();
            item.doDecode(DataIn);
            m_ThemedStageList.Add(item);
        }
        return true;
    }
}
