using System;

public class GameMsg_S2C_GetInvitationInviterRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetInvitationInviterRewardSuc() : base((UInt16)GameMsgCode.ResGetInvitationInviterRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInvitationInviterRewardSuc();
    }
}
