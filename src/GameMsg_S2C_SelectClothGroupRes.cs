using System;

public class GameMsg_S2C_SelectClothGroupRes : GameMsgBase
{
    public GameMsg_S2C_SelectClothGroupRes() : base((UInt16)GameMsgCode.ClothGroupSelectRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SelectClothGroupRes();
    }
}
