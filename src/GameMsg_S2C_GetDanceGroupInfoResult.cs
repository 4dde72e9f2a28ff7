/*
 * Reports the dance group info result. It declares no fields, so only its message code is
 * delivered.
 */
using System;

public class GameMsg_S2C_GetDanceGroupInfoResult : GameMsgBase
{
    public GameMsg_S2C_GetDanceGroupInfoResult() : base((UInt16)GameMsgCode.GetDanceGroupInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetDanceGroupInfoResult();
    }
}
