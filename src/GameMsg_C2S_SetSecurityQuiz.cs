/*
 * Sets security quiz entries: doEncode writes a ushort count, then lets each SecurityQuizInfo
 * encode itself into the same buffer in list order. An empty list writes only the zero count.
 */
using System;
using System.Collections.Generic;

public class GameMsg_C2S_SetSecurityQuiz : GameMsgBase
{
    public List<SecurityQuizInfo> mSecurityQuizInfo = new List<SecurityQuizInfo>();

    public GameMsg_C2S_SetSecurityQuiz() : base((UInt16)GameMsgType.MSG_C2S_SetSecurityQuiz)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort((UInt16)mSecurityQuizInfo.Count);
        for (int i = 0; i < mSecurityQuizInfo.Count; i++)
        {
            mSecurityQuizInfo[i].doEncode(DataOut);
        }
        return true;
    }
}
