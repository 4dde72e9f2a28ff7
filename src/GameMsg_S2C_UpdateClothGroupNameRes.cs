using System;

public class GameMsg_S2C_UpdateClothGroupNameRes : GameMsgBase
{
    public GameMsg_S2C_UpdateClothGroupNameRes() : base((UInt16)GameMsgCode.ClothGroupSetNameRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateClothGroupNameRes();
    }
}
