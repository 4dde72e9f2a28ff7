using System;

public class GameMsg_S2C_GetInvitationInviterRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetInvitationInviterRewardFail() : base((UInt16)GameMsgCode.ResGetInvitationInviterRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInvitationInviterRewardFail();
    }
}
