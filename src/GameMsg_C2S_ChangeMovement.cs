using System;

public class GameMsg_C2S_ChangeMovement : GameMsgBase
{
    public GameMsg_C2S_ChangeMovement() : base((UInt16)GameMsgType.MSG_C2S_ChangeMovement)
    {
    }
}
