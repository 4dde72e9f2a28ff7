/*
 * Carries no fields; CreateMsg returns a new instance tagged with the S2CPromoteRoomOwnerFail
 * code.
 */
using System;

public class GameMsg_S2C_PromoteRoomOwnerFail : GameMsgBase
{
    public GameMsg_S2C_PromoteRoomOwnerFail() : base((UInt16)GameMsgCode.S2CPromoteRoomOwnerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PromoteRoomOwnerFail();
    }
}
