/*
 * Client request for check info, with no body beyond its code.
 */
using System;

public class GameMsg_C2S_GetCheckInfo : GameMsgBase
{
    public GameMsg_C2S_GetCheckInfo() : base((UInt16)GameMsgType.MSG_C2S_GetCheckInfo)
    {
    }
}
