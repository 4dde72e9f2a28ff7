/*
 * Carries no fields; CreateMsg returns a new instance tagged with ResOpenVoteFail.
 */
using System;

public class GameMsg_S2C_OpenVoteFail : GameMsgBase
{
    public GameMsg_S2C_OpenVoteFail() : base((UInt16)GameMsgCode.ResOpenVoteFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_OpenVoteFail();
    }
}
