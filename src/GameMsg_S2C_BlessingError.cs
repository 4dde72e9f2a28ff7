using System;

public class GameMsg_S2C_BlessingError : GameMsgBase
{
    public GameMsg_S2C_BlessingError() : base((UInt16)GameMsgCode.ResBlessingError)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlessingError();
    }
}
