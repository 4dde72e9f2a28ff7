/*
 * Fieldless request tagged C2SGetMailInfo; CreateMsg returns a new instance typed as GameMsgBase.
 */
using System;

public class GameMsg_C2S_GetMailInfo : GameMsgBase
{
    public GameMsg_C2S_GetMailInfo() : base((UInt16)GameMsgCode.C2SGetMailInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_GetMailInfo();
    }
}
