/*
 * Carries no fields; CreateMsg returns a new instance tagged with the PlayMakerBroadcast code.
 */
using System;

public class GameMsg_S2C_PlayMakerBroadcast : GameMsgBase
{
    public GameMsg_S2C_PlayMakerBroadcast() : base((UInt16)GameMsgCode.PlayMakerBroadcast)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PlayMakerBroadcast();
    }
}
