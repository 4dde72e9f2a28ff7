/*
 * Dance group info list message defined by its code alone; it declares no fields and no decode.
 */
using System;

public class GameMsg_S2C_SendDanceGroupInfoList : GameMsgBase
{
    public GameMsg_S2C_SendDanceGroupInfoList() : base((UInt16)GameMsgCode.SendDanceGroupInfoList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendDanceGroupInfoList();
    }
}
