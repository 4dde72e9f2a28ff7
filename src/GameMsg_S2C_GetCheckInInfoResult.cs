/*
 * Decodes check-in info: the current time, a help text, a counted list of daily award parameters
 * and a counted list of daily state bytes.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetCheckInInfoResult : GameMsgBase
{
    public uint m_nCurTime = 0;
    public string m_strHelpText = string.Empty;
    public List<SigninParam> m_DailyAwards = new List<SigninParam>();
    public List<byte> m_DailyStates = new List<byte>();

    public GameMsg_S2C_GetCheckInInfoResult() : base((UInt16)GameMsgCode.GetCheckInInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCheckInInfoResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nCurTime = DataIn.GetUInt();
        m_strHelpText = DataIn.GetPerfixString();
        // Award and state counts are read separately, and nothing here checks that they match.
        m_DailyAwards.Clear();
        UInt16 nAwardSize = DataIn.GetUShort();
        for (int i = 0; i < nAwardSize; i++)
        {
            SigninParam item = new SigninParam();
            item.doDecode(DataIn);
            m_DailyAwards.Add(item);
        }
        m_DailyStates.Clear();
        // Each state is one byte. For example, a count of 7 reads seven bytes into m_DailyStates
        // after all awards are read.
        UInt16 nStateSize = DataIn.GetUShort();
        for (int i = 0; i < nStateSize; i++)
        {
            m_DailyStates.Add(DataIn.GetByte());
        }
        return true;
    }
}
