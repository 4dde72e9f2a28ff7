/*
 * Decodes recommended friends: an error byte, refresh chance and refresh cooldown, then a
 * count-prefixed list of PlayerInfo.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetRecommendFriendsResult : GameMsgBase
{
    public byte m_nErrorType = 0;
    public int m_nRefreshChance = 0;
    public int m_nRefreshCDTime = 0;
    public List<PlayerInfo> m_ListPlayerInfos = new List<PlayerInfo>();

    public GameMsg_S2C_GetRecommendFriendsResult() : base((UInt16)GameMsgCode.ResGetRecFriend)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRecommendFriendsResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // All three header fields are read before the list, whatever value the error byte has. The
        // list is then cleared and refilled from its own 16-bit count.
        m_nErrorType = DataIn.GetByte();
        m_nRefreshChance = DataIn.GetInt();
        m_nRefreshCDTime = DataIn.GetInt();
        m_ListPlayerInfos.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            PlayerInfo item = new PlayerInfo();
            item.doDecode(DataIn);
            m_ListPlayerInfos.Add(item);
        }
        return true;
    }
}
