/*
 * Quick account creation reply with no fields and no decoder; CreateMsg returns a new instance.
 */
using System;

public class GameMsg_QuickCreateAccountRes : GameMsgBase
{
    public GameMsg_QuickCreateAccountRes() : base((UInt16)GameMsgCode.QuickCreateAccountRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_QuickCreateAccountRes();
    }
}
