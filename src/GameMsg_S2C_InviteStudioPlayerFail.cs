using System;

public class GameMsg_S2C_InviteStudioPlayerFail : GameMsgBase
{
    public GameMsg_S2C_InviteStudioPlayerFail() : base((UInt16)GameMsgCode.InviteStudioPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteStudioPlayerFail();
    }
}
