using System;

public class GameMsg_S2C_InviteeFail : GameMsgBase
{
    public GameMsg_S2C_InviteeFail() : base((UInt16)GameMsgCode.InviteeFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteeFail();
    }
}
