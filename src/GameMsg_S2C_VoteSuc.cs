/*
 * An empty server message for the ResVoteSuc code. It carries no fields.
 */
using System;

public class GameMsg_S2C_VoteSuc : GameMsgBase
{
    public GameMsg_S2C_VoteSuc() : base((UInt16)GameMsgCode.ResVoteSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_VoteSuc();
    }
}
