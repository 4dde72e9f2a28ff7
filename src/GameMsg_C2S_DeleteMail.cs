/*
 * Client mail-delete message with no encoded body; CreateMsg returns a new instance.
 */
using System;

public class GameMsg_C2S_DeleteMail : GameMsgBase
{
    public GameMsg_C2S_DeleteMail() : base((UInt16)GameMsgCode.C2SDeleteMail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_DeleteMail();
    }
}
