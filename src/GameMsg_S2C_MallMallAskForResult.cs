using System;

public class GameMsg_S2C_MallMallAskForResult : GameMsgBase
{
    public GameMsg_S2C_MallMallAskForResult() : base((UInt16)GameMsgCode.MallAskForResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallMallAskForResult();
    }
}
