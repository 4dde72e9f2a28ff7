using System;

public class GameMsg_S2C_SocialShare : GameMsgBase
{
    public GameMsg_S2C_SocialShare() : base((UInt16)GameMsgCode.SocialShare)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SocialShare();
    }
}
