using System;

public class GameMsg_C2S_OutEquip : GameMsgBase
{
    public GameMsg_C2S_OutEquip() : base((UInt16)GameMsgType.MSG_C2S_OutEquip)
    {
    }
}
