/*
 * Fieldless request tagged MSG_C2S_RequestRubLantern, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_RequestRubLantern : GameMsgBase
{
    public GameMsg_C2S_RequestRubLantern() : base((UInt16)GameMsgType.MSG_C2S_RequestRubLantern)
    {
    }
}
