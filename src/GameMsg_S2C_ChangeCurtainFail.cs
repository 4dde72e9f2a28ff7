using System;

public class GameMsg_S2C_ChangeCurtainFail : GameMsgBase
{
    public GameMsg_S2C_ChangeCurtainFail() : base((UInt16)GameMsgCode.ChangeCurtainFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeCurtainFail();
    }
}
