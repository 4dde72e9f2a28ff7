using System;

public class GameMsg_S2C_EnterStudioSuc : GameMsgBase
{
    public GameMsg_S2C_EnterStudioSuc() : base((UInt16)GameMsgCode.EnterStudioSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterStudioSuc();
    }
}
