/*
 * Login request: doEncode writes the ushort m_nPID, three prefixed strings, the password bytes
 * behind a ushort length, then the phone number string.
 */
using System;

public class GameMsg_C2S_Login : GameMsgBase
{
    public ushort m_nPID = 0;
    public string m_nPUID = string.Empty;
    public string m_strToken = string.Empty;
    public string m_strAccountName = string.Empty;
    public byte[] m_arPwd = new byte[0];
    public string m_phoneNumber = string.Empty;

    public GameMsg_C2S_Login() : base((UInt16)GameMsgType.MSG_C2S_Login)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort(m_nPID);
        DataOut.AddPerfixString(m_nPUID);
        DataOut.AddPerfixString(m_strToken);
        DataOut.AddPerfixString(m_strAccountName);
        // m_arPwd is written as raw bytes behind its own ushort length rather than as a string.
        // Every byte value is sent as is, and an empty array writes only a zero length.
        DataOut.AddUShort((UInt16)m_arPwd.Length);
        for (int i = 0; i < m_arPwd.Length; i++)
        {
            DataOut.AddByte(m_arPwd[i]);
        }
        DataOut.AddPerfixString(m_phoneNumber);
        return true;
    }
}
