using System;

public class GameMsg_S2C_DanceGroupActivityStarOpenPacketResult : GameMsgBase
{
    public GameMsg_S2C_DanceGroupActivityStarOpenPacketResult() : base((UInt16)GameMsgCode.DanceGroupActivityStarOpenSuccResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupActivityStarOpenPacketResult();
    }
}
