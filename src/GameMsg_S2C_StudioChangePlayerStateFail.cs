using System;

public class GameMsg_S2C_StudioChangePlayerStateFail : GameMsgBase
{
    public GameMsg_S2C_StudioChangePlayerStateFail() : base((UInt16)GameMsgCode.StudioChangePlayerStateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioChangePlayerStateFail();
    }
}
