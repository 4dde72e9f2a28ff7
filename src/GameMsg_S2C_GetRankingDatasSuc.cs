/*
 * Decodes one page of ranking data: the type byte, total, current page, then the page's
 * CRankingDataInfo rows.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetRankingDatasSuc : GameMsgBase
{
    public byte m_nTypeId = 0;
    public ushort m_nTotal = 0;
    public ushort m_nCurPage = 0;
    public List<CRankingDataInfo> m_Datas = new List<CRankingDataInfo>();

    public GameMsg_S2C_GetRankingDatasSuc() : base((UInt16)GameMsgCode.ResGetRankingDatasSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRankingDatasSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The header fields come before the rows. m_nTotal and m_nCurPage are stored as sent,
        // while nCount only sizes this page's loop, so m_Datas.Count can differ from m_nTotal.
        m_nTypeId = DataIn.GetByte();
        m_nTotal = DataIn.GetUShort();
        m_nCurPage = DataIn.GetUShort();
        m_Datas.Clear();
        ushort nCount = DataIn.GetUShort();
        for (int i = 0; i < nCount; i++)
        {
            CRankingDataInfo info = new CRankingDataInfo();
            info.doDecode(DataIn);
            m_Datas.Add(info);
        }
        return true;
    }
}
