/*
 * Fieldless request tagged C2SGetMailBox; CreateMsg returns a new instance typed as GameMsgBase.
 */
using System;

public class GameMsg_C2S_GetMailBox : GameMsgBase
{
    public GameMsg_C2S_GetMailBox() : base((UInt16)GameMsgCode.C2SGetMailBox)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_GetMailBox();
    }
}
