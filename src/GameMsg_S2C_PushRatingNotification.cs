/*
 * Payload-free server message tagged with the S2CPushRatingNotification code and built through the
 * static CreateMsg factory.
 */
using System;

public class GameMsg_S2C_PushRatingNotification : GameMsgBase
{
    public GameMsg_S2C_PushRatingNotification() : base((UInt16)GameMsgCode.S2CPushRatingNotification)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PushRatingNotification();
    }
}
