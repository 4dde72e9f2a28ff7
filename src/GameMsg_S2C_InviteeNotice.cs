using System;

public class GameMsg_S2C_InviteeNotice : GameMsgBase
{
    public GameMsg_S2C_InviteeNotice() : base((UInt16)GameMsgCode.InviteeNotice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteeNotice();
    }
}
