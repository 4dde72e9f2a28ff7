/*
 * Fieldless request tagged MSG_C2S_GetWeddingRecordList, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_GetWeddingRecordList : GameMsgBase
{
    public GameMsg_C2S_GetWeddingRecordList() : base((UInt16)GameMsgType.MSG_C2S_GetWeddingRecordList)
    {
    }
}
