using System;

public class GameMsg_S2C_GetClothGroups : GameMsgBase
{
    public GameMsg_S2C_GetClothGroups() : base((UInt16)GameMsgCode.ClothGroupGetRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetClothGroups();
    }
}
