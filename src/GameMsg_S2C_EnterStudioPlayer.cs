/*
 * Announces a player entering a studio. doDecode hands the buffer to the StudioPlayerInfo
 * instance, which reads that player's fields.
 */
using System;

public class GameMsg_S2C_EnterStudioPlayer : GameMsgBase
{
    public StudioPlayerInfo m_PlayerInfo = new StudioPlayerInfo();

    public GameMsg_S2C_EnterStudioPlayer() : base((UInt16)GameMsgCode.EnterStudioPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterStudioPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_PlayerInfo.doDecode(DataIn);
        return true;
    }
}
