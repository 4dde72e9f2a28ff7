using System;

public class GameMsg_S2C_UpdateClothGroupRes : GameMsgBase
{
    public GameMsg_S2C_UpdateClothGroupRes() : base((UInt16)GameMsgCode.ClothGroupUpdateRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateClothGroupRes();
    }
}
