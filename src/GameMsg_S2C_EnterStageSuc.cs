using System;

public class GameMsg_S2C_EnterStageSuc : GameMsgBase
{
    public GameMsg_S2C_EnterStageSuc() : base((UInt16)GameMsgCode.ResLanternEnterStageSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterStageSuc();
    }
}
