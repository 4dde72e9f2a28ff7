using System;

public class GameMSG_S2C_ChangeEquipItemFail : GameMsgBase
{
    public GameMSG_S2C_ChangeEquipItemFail() : base((UInt16)GameMsgCode.S2CChangeEquipItemFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_ChangeEquipItemFail();
    }
}
