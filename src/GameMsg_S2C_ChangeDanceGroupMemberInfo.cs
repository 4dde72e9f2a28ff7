/*
 * Notice of changed dance group member info, with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_ChangeDanceGroupMemberInfo : GameMsgBase
{
    public GameMsg_S2C_ChangeDanceGroupMemberInfo() : base((UInt16)GameMsgCode.ChangeDanceGroupMemberInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeDanceGroupMemberInfo();
    }
}
