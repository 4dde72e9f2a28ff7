/*
 * Decodes the reply to an activeness reward claim: a success flag, an error string and the index
 * of the reward concerned.
 */
using System;

public class GameMsg_S2C_GetActivenessRewardRes : GameMsgBase
{
    public bool Result { get; set; }
    public string Error { get; set; } = string.Empty;
    public ushort Index { get; set; }

    public GameMsg_S2C_GetActivenessRewardRes() : base((UInt16)GameMsgCode.ResGetActivenessRewardRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetActivenessRewardRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        Result = DataIn.GetBool();
        // Error is read even when Result is true, because every field is always present in this
        // layout.
        Error = DataIn.GetPerfixString();
        Index = DataIn.GetUShort();
        return true;
    }
}
