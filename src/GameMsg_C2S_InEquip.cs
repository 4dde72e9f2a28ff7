using System;

public class GameMsg_C2S_InEquip : GameMsgBase
{
    public GameMsg_C2S_InEquip() : base((UInt16)GameMsgType.MSG_C2S_InEquip)
    {
    }
}
