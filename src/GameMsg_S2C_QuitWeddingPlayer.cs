/*
 * Decodes the uint ID of a player who left a wedding room into m_QuitPlayerId. No other field is
 * read.
 */
using System;

public class GameMsg_S2C_QuitWeddingPlayer : GameMsgBase
{
    public uint m_QuitPlayerId = 0;

    public GameMsg_S2C_QuitWeddingPlayer() : base((UInt16)GameMsgCode.ResQuitWeddingPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitWeddingPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_QuitPlayerId = DataIn.GetUInt();
        return true;
    }
}
