using System;

public class GameMsg_S2C_BlackList : GameMsgBase
{
    public GameMsg_S2C_BlackList() : base((UInt16)GameMsgCode.ServerChat_BlackList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlackList();
    }
}
