/*
 * Fieldless request tagged C2SSendMail; CreateMsg returns a new instance.
 */
using System;

public class GameMsg_C2S_SendMail : GameMsgBase
{
    public GameMsg_C2S_SendMail() : base((UInt16)GameMsgCode.C2SSendMail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_SendMail();
    }
}
