/*
 * Carries the asking role's uint id and name, decoded in that order under the MallBeAskedForNotice
 * code; the fields keep their defaults until doDecode runs.
 */
using System;

public class GameMsg_S2C_MallMallBeAskedFor : GameMsgBase
{
    public uint nAskForRoleID = 0;
    public string strAskForRoleName = string.Empty;

    public GameMsg_S2C_MallMallBeAskedFor() : base((UInt16)GameMsgCode.MallBeAskedForNotice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallMallBeAskedFor();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nAskForRoleID = DataIn.GetUInt();
        strAskForRoleName = DataIn.GetPerfixString();
        return true;
    }
}
