using System;

public class GameMsg_S2C_EnterDanceGroupSuccess : GameMsgBase
{
    public GameMsg_S2C_EnterDanceGroupSuccess() : base((UInt16)GameMsgCode.EnterDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterDanceGroupSuccess();
    }
}
