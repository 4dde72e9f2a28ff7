/*
 * Failure notice for changing a role's room type, with no payload fields or doDecode override.
 */
using System;

public class GameMsg_S2C_ChangeRoleRoomTypeFail : GameMsgBase
{
    public GameMsg_S2C_ChangeRoleRoomTypeFail() : base((UInt16)GameMsgCode.S2CChangeRoleRoomTypeFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoleRoomTypeFail();
    }
}
