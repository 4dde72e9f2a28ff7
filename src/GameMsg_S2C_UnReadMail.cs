using System;

public class GameMsg_S2C_UnReadMail : GameMsgBase
{
    public GameMsg_S2C_UnReadMail() : base((UInt16)GameMsgCode.UnReadMail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnReadMail();
    }
}
