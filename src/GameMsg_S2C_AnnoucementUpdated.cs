/*
 * Payload-free message for the AnnoucementUpdated code; without a doDecode override, only the
 * message code carries meaning.
 */
using System;

public class GameMsg_S2C_AnnoucementUpdated : GameMsgBase
{
    public GameMsg_S2C_AnnoucementUpdated() : base((UInt16)GameMsgCode.AnnoucementUpdated)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AnnoucementUpdated();
    }
}
