/*
 * A server message that holds a list of recharge blacklist strings. doDecode reads a UInt16 count
 * and then reads that many strings, each with GetPerfixString, into m_RechargeBlacklist.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_ValidChargeDevice : GameMsgBase
{
    public List<string> m_RechargeBlacklist = new List<string>();

    public GameMsg_S2C_ValidChargeDevice() : base((UInt16)GameMsgCode.ValidChargeDevice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ValidChargeDevice();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared before filling, so decoding into the same instance replaces the
        // earlier entries. A count of 0 leaves the list empty, and the method always returns true.
        m_RechargeBlacklist.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_RechargeBlacklist.Add(DataIn.GetPerfixString());
        }
        return true;
    }
}
