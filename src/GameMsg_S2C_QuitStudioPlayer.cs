/*
 * Decodes the uint ID of a player who left a studio. doDecode reads nothing else and always
 * returns true.
 */
using System;

public class GameMsg_S2C_QuitStudioPlayer : GameMsgBase
{
    public uint m_QuitPlayerId = 0;

    public GameMsg_S2C_QuitStudioPlayer() : base((UInt16)GameMsgCode.QuitStudioPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitStudioPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_QuitPlayerId = DataIn.GetUInt();
        return true;
    }
}
