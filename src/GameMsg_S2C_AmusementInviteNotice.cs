using System;

public class GameMsg_S2C_AmusementInviteNotice : GameMsgBase
{
    public GameMsg_S2C_AmusementInviteNotice() : base((UInt16)GameMsgCode.ResAmusementInviteNotice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AmusementInviteNotice();
    }
}
