using System;

public class GameMsg_S2C_InviteeStudioNotice : GameMsgBase
{
    public GameMsg_S2C_InviteeStudioNotice() : base((UInt16)GameMsgCode.InviteeStudioNotice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteeStudioNotice();
    }
}
