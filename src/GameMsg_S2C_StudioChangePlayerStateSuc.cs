using System;

public class GameMsg_S2C_StudioChangePlayerStateSuc : GameMsgBase
{
    public GameMsg_S2C_StudioChangePlayerStateSuc() : base((UInt16)GameMsgCode.StudioChangePlayerStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioChangePlayerStateSuc();
    }
}
