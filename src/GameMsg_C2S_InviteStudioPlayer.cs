/*
 * Invites players to a studio: doEncode writes a ushort count, then each role id as a uint, then
 * the invite type byte.
 */
using System;
using System.Collections.Generic;

public class GameMsg_C2S_InviteStudioPlayer : GameMsgBase
{
    public List<uint> mInviteList = new List<uint>();
    public byte mInviteType = 0;

    public GameMsg_C2S_InviteStudioPlayer() : base((UInt16)GameMsgType.MSG_C2S_InviteStudioPlayer)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort((UInt16)mInviteList.Count);
        for (int i = 0; i < mInviteList.Count; i++)
        {
            DataOut.AddUInt(mInviteList[i]);
        }
        // The type byte comes after the whole list, so its position depends on the count. With an
        // empty list it directly follows the zero count.
        DataOut.AddByte(mInviteType);
        return true;
    }
}
