using System;

public class GameMsg_S2C_HasBeenRemovedBlackList : GameMsgBase
{
    public GameMsg_S2C_HasBeenRemovedBlackList() : base((UInt16)GameMsgCode.HasBeenRemovedBlackList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_HasBeenRemovedBlackList();
    }
}
