/*
 * Reply with no fields that does not override doDecode; its GetYearVIPReward code is all it
 * carries.
 */
using System;

public class GameMsg_S2C_GetYearVIPReward : GameMsgBase
{
    public GameMsg_S2C_GetYearVIPReward() : base((UInt16)GameMsgCode.GetYearVIPReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetYearVIPReward();
    }
}
