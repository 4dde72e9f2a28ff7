/*
 * Fieldless request tagged MSG_C2S_RequestEnterDivorceAnimation, with no encoder override and no
 * factory.
 */
using System;

public class GameMsg_C2S_RequestEnterDivorceAnimation : GameMsgBase
{
    public GameMsg_C2S_RequestEnterDivorceAnimation() : base((UInt16)GameMsgType.MSG_C2S_RequestEnterDivorceAnimation)
    {
    }
}
