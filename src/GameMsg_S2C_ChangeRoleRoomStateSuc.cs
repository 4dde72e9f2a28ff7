using System;

public class GameMsg_S2C_ChangeRoleRoomStateSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeRoleRoomStateSuc() : base((UInt16)GameMsgCode.S2CChangeRoleRoomStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoleRoomStateSuc();
    }
}
