using System;

public class GameMsg_S2C_StudioChangeStateFail : GameMsgBase
{
    public GameMsg_S2C_StudioChangeStateFail() : base((UInt16)GameMsgCode.StudioChangeStateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioChangeStateFail();
    }
}
