using System;

public class GameMsg_S2C_EnterLiveLobbyRes : GameMsgBase
{
    public GameMsg_S2C_EnterLiveLobbyRes() : base((UInt16)GameMsgCode.EnterLiveLobby)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterLiveLobbyRes();
    }
}
