using System;

public class GameMsg_S2C_DivorceChatFail : GameMsgBase
{
    public GameMsg_S2C_DivorceChatFail() : base((UInt16)GameMsgCode.ResDivorceChatFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DivorceChatFail();
    }
}
