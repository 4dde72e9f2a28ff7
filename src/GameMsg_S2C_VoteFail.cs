/*
 * An empty server message for the ResVoteFail code. It carries no fields.
 */
using System;

public class GameMsg_S2C_VoteFail : GameMsgBase
{
    public GameMsg_S2C_VoteFail() : base((UInt16)GameMsgCode.ResVoteFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_VoteFail();
    }
}
