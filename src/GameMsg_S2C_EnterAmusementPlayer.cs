/*
 * Announces a player entering an amusement room. doDecode hands the buffer to the PlayerInfo
 * instance to read that player's fields.
 */
using System;

public class GameMsg_S2C_EnterAmusementPlayer : GameMsgBase
{
    public PlayerInfo m_PlayerInfo = new PlayerInfo();

    public GameMsg_S2C_EnterAmusementPlayer() : base((UInt16)GameMsgCode.ResEnterAmusementPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterAmusementPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_PlayerInfo.doDecode(DataIn);
        return true;
    }
}
