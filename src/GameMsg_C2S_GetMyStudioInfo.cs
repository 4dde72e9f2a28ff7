/*
 * Fieldless request tagged MSG_C2S_GetMyStudioInfo, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_GetMyStudioInfo : GameMsgBase
{
    public GameMsg_C2S_GetMyStudioInfo() : base((UInt16)GameMsgType.MSG_C2S_GetMyStudioInfo)
    {
    }
}
