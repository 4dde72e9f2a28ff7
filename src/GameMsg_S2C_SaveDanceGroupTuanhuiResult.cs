/*
 * Result of saving the dance group Tuanhui, carrying only its message code and no decoded fields.
 */
using System;

public class GameMsg_S2C_SaveDanceGroupTuanhuiResult : GameMsgBase
{
    public GameMsg_S2C_SaveDanceGroupTuanhuiResult() : base((UInt16)GameMsgCode.SaveDanceGroupTuanhuiResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SaveDanceGroupTuanhuiResult();
    }
}
