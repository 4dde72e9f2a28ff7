/*
 * Decodes the player's blessing value as a single unsigned int. It is registered under
 * ResGetBlessingPointResult, whose name differs from the class.
 */
using System;

public class GameMsg_S2C_GetBlessingValueResult : GameMsgBase
{
    public uint m_nBlessingValue = 0;

    public GameMsg_S2C_GetBlessingValueResult() : base((UInt16)GameMsgCode.ResGetBlessingPointResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlessingValueResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nBlessingValue = DataIn.GetUInt();
        return true;
    }
}
