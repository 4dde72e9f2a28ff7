using System;

public class GameMsg_S2C_ChangeRoleRoomTypeSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeRoleRoomTypeSuc() : base((UInt16)GameMsgCode.S2CChangeRoleRoomTypeSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoleRoomTypeSuc();
    }
}
