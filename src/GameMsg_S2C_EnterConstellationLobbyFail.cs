using System;

public class GameMsg_S2C_EnterConstellationLobbyFail : GameMsgBase
{
    public GameMsg_S2C_EnterConstellationLobbyFail() : base((UInt16)GameMsgCode.ResEnterConstellationLobbyFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterConstellationLobbyFail();
    }
}
