using System;

public class GameMsg_S2C_InviteeStudioResponseFail : GameMsgBase
{
    public GameMsg_S2C_InviteeStudioResponseFail() : base((UInt16)GameMsgCode.InviteeStudioResponseFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteeStudioResponseFail();
    }
}
