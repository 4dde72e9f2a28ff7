using System;

public class GameMsg_S2C_CanSocialShareFirst : GameMsgBase
{
    public GameMsg_S2C_CanSocialShareFirst() : base((UInt16)GameMsgCode.CanSocialShareFirst)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CanSocialShareFirst();
    }
}
