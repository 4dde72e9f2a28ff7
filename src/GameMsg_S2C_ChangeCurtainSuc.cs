using System;

public class GameMsg_S2C_ChangeCurtainSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeCurtainSuc() : base((UInt16)GameMsgCode.ChangeCurtainSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeCurtainSuc();
    }
}
