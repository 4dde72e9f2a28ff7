using System;

public class GameMsg_S2C_EnterConstellationLobbySuc : GameMsgBase
{
    public GameMsg_S2C_EnterConstellationLobbySuc() : base((UInt16)GameMsgCode.ResEnterConstellationLobbySuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterConstellationLobbySuc();
    }
}
