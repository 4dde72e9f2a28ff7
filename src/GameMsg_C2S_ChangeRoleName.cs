using System;

public class GameMsg_C2S_ChangeRoleName : GameMsgBase
{
    public GameMsg_C2S_ChangeRoleName() : base((UInt16)GameMsgType.MSG_C2S_ChangeRoleName)
    {
    }
}
