using System;

public class GameMsg_S2C_GetAchieveList : GameMsgBase
{
    public GameMsg_S2C_GetAchieveList() : base((UInt16)GameMsgCode.GetAchieveList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetAchieveList();
    }
}
