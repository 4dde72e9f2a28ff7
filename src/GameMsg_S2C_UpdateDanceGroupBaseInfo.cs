/*
 * Passes the whole payload to the DanceGroupInfo preallocated in m_MyGroupInfo, which decodes its
 * own fields from DataIn; doDecode itself always returns true.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupBaseInfo : GameMsgBase
{
    public DanceGroupInfo m_MyGroupInfo = new DanceGroupInfo();

    public GameMsg_S2C_UpdateDanceGroupBaseInfo() : base((UInt16)GameMsgCode.UpdateDanceGroupBaseInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupBaseInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_MyGroupInfo.doDecode(DataIn);
        return true;
    }
}
