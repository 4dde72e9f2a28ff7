/*
 * Reports start-room loading progress: doEncode writes m_nRate unchanged as one byte, so it can
 * only hold 0 to 255.
 */
using System;

public class GameMsg_C2S_LoadingStartRoomProgress : GameMsgBase
{
    public byte m_nRate = 0;

    public GameMsg_C2S_LoadingStartRoomProgress() : base((UInt16)GameMsgCode.C2SLoadingStartRoomProgress)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_nRate);
        return true;
    }
}
