using System;

public class GameMsg_S2C_QuitWeddingPlayer : GameMsgBase
{
    public GameMsg_S2C_QuitWeddingPlayer() : base((UInt16)GameMsgCode.ResQuitWeddingPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitWeddingPlayer();
    }
}
