using System;

public class GameMsg_S2C_RubLanternSuc : GameMsgBase
{
    public GameMsg_S2C_RubLanternSuc() : base((UInt16)GameMsgCode.ResRubLanternSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RubLanternSuc();
    }
}
