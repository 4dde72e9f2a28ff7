/*
 * Client share message that writes a UI flag byte, then whatever payload the chosen
 * ActivityShareData subtype encodes.
 */
using System;

public class GameMsg_C2S_ActivitySocialShare : GameMsgBase
{
    public byte m_nUIFlag = 0;
    public ActivityShareData m_SocialData = null;

    public GameMsg_C2S_ActivitySocialShare() : base((UInt16)GameMsgType.MSG_C2S_ActivitySocialShare)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_nUIFlag);
        // m_SocialData starts as null and must be set before encoding.
        m_SocialData.doEncode(DataOut);
        return true;
    }
}
