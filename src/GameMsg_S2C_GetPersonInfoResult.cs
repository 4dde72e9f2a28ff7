/*
 * Reply carrying person data; doDecode delegates all reading to personInfo's own decode, then
 * returns true.
 */
using System;

public class GameMsg_S2C_GetPersonInfoResult : GameMsgBase
{
    public PersonInfo personInfo = new PersonInfo();

    public GameMsg_S2C_GetPersonInfoResult() : base((UInt16)GameMsgCode.ResGetPersonInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetPersonInfoResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        personInfo.doDecode(DataIn);
        return true;
    }
}
