using System;

public class GameMsg_S2C_DivorceSendGiftFail : GameMsgBase
{
    public GameMsg_S2C_DivorceSendGiftFail() : base((UInt16)GameMsgCode.ResDivorceSendGiftFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DivorceSendGiftFail();
    }
}
