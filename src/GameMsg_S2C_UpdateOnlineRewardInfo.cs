/*
 * Passes the whole payload to the OnlineRewardInfo preallocated in m_NewInfo, which decodes its
 * own fields; doDecode adds nothing and always returns true.
 */
using System;

public class GameMsg_S2C_UpdateOnlineRewardInfo : GameMsgBase
{
    public OnlineRewardInfo m_NewInfo = new OnlineRewardInfo();

    public GameMsg_S2C_UpdateOnlineRewardInfo() : base((UInt16)GameMsgCode.UpdateOnlineRewardInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateOnlineRewardInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_NewInfo.doDecode(DataIn);
        return true;
    }
}
