using System;

public class GameMsg_S2C_BlessingNotify : GameMsgBase
{
    public GameMsg_S2C_BlessingNotify() : base((UInt16)GameMsgCode.BlessingNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlessingNotify();
    }
}
