/*
 * Client equip-change message with no body; CreateMsg returns a new instance.
 */
using System;

public class GameMsg_C2S_ChangeEquip : GameMsgBase
{
    public GameMsg_C2S_ChangeEquip() : base((UInt16)GameMsgCode.C2SChangeEquip)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_ChangeEquip();
    }
}
