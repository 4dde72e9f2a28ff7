using System;

public class GameMsg_S2C_StudioChangeStateSuc : GameMsgBase
{
    public GameMsg_S2C_StudioChangeStateSuc() : base((UInt16)GameMsgCode.StudioChangeStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioChangeStateSuc();
    }
}
