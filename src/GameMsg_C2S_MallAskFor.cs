using System;

public class GameMsg_C2S_MallAskFor : GameMsgBase
{
    public GameMsg_C2S_MallAskFor() : base((UInt16)GameMsgCode.MallAskForC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallAskFor();
    }
}
