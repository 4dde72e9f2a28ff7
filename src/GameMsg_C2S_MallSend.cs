using System;

public class GameMsg_C2S_MallSend : GameMsgBase
{
    public GameMsg_C2S_MallSend() : base((UInt16)GameMsgCode.MallSendC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallSend();
    }
}
