/*
 * Decodes a player search hit as one card record. PlayerCardInfo reads the entire payload, so its
 * format defines this message's layout.
 */
using System;

public class GameMsg_S2C_FindPlayerResult : GameMsgBase
{
    public PlayerCardInfo m_CardInfo = new PlayerCardInfo();

    public GameMsg_S2C_FindPlayerResult() : base((UInt16)GameMsgCode.FindPlayerResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FindPlayerResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CardInfo.doDecode(DataIn);
        return true;
    }
}
