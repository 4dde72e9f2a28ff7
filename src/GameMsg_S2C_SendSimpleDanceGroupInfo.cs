/*
 * Decodes brief dance group info; the payload is a single DanceGroupInfo that decodes itself into
 * the existing m_GroupInfo instance.
 */
using System;

public class GameMsg_S2C_SendSimpleDanceGroupInfo : GameMsgBase
{
    public DanceGroupInfo m_GroupInfo = new DanceGroupInfo();

    public GameMsg_S2C_SendSimpleDanceGroupInfo() : base((UInt16)GameMsgCode.SendSimpleDanceGroupInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendSimpleDanceGroupInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_GroupInfo.doDecode(DataIn);
        return true;
    }
}
