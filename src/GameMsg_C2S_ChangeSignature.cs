using System;

public class GameMsg_C2S_ChangeSignature : GameMsgBase
{
    public GameMsg_C2S_ChangeSignature() : base((UInt16)GameMsgType.MSG_C2S_ChangeSignature)
    {
    }
}
