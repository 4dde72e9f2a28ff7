using System;

public class GameMsg_S2C_AmusementInviteResponseFail : GameMsgBase
{
    public GameMsg_S2C_AmusementInviteResponseFail() : base((UInt16)GameMsgCode.ResAmusementInviteResponseFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AmusementInviteResponseFail();
    }
}
