/*
 * Announces a player entering a wedding room. doDecode hands the buffer to the WeddingPlayerInfo
 * instance to read that player's fields.
 */
using System;

public class GameMsg_S2C_EnterWeddingPlayer : GameMsgBase
{
    public WeddingPlayerInfo m_PlayerInfo = new WeddingPlayerInfo();

    public GameMsg_S2C_EnterWeddingPlayer() : base((UInt16)GameMsgCode.ResEnterWeddingPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterWeddingPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_PlayerInfo.doDecode(DataIn);
        return true;
    }
}
