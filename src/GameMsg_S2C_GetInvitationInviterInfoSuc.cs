using System;

public class GameMsg_S2C_GetInvitationInviterInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetInvitationInviterInfoSuc() : base((UInt16)GameMsgCode.ResGetInvitationInviterInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInvitationInviterInfoSuc();
    }
}
