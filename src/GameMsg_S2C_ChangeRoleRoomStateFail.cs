/*
 * Failure notice for changing a role's room state, with no payload fields or doDecode override.
 */
using System;

public class GameMsg_S2C_ChangeRoleRoomStateFail : GameMsgBase
{
    public GameMsg_S2C_ChangeRoleRoomStateFail() : base((UInt16)GameMsgCode.S2CChangeRoleRoomStateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoleRoomStateFail();
    }
}
