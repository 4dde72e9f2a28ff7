/*
 * Decodes the main stage listing as two ushort-counted sequences: LanternPictureInfo entries
 * first, then LanternInstanceZoneBriefInfo entries. Each element decodes its own fields from the
 * shared buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestMainStageListRes : GameMsgBase
{
    public List<LanternPictureInfo> m_MainPicNameList = new List<LanternPictureInfo>();
    public List<LanternInstanceZoneBriefInfo> m_MainStageList = new List<LanternInstanceZoneBriefInfo>();

    public GameMsg_S2C_RequestMainStageListRes() : base((UInt16)GameMsgCode.ResMainStageInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestMainStageListRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Each list is cleared before it is filled, so a reused message holds only the latest
        // reply.
        m_MainPicNameList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            LanternPictureInfo pic = new LanternPictureInfo();
            pic.doDecode(DataIn);
            m_MainPicNameList.Add(pic);
        }
        m_MainStageList.Clear();
        // nSize is reused for the second count, which is read only after every picture entry has
        // been consumed.
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            LanternInstanceZoneBriefInfo item = new LanternInstanceZoneBriefInfo();
            item.doDecode(DataIn);
            m_MainStageList.Add(item);
        }
        return true;
    }
}
