using System;

public class GameMsg_S2C_ActivitySocialShare : GameMsgBase
{
    public GameMsg_S2C_ActivitySocialShare() : base((UInt16)GameMsgCode.ResActivitySocialShare)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ActivitySocialShare();
    }
}
