using System;

public class GameMsg_S2C_MallMallSendResult : GameMsgBase
{
    public GameMsg_S2C_MallMallSendResult() : base((UInt16)GameMsgCode.MallSendResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallMallSendResult();
    }
}
