/*
 * Decodes an error string, a byte group id and the group name string, read strictly in that order
 * from DataIn.
 */
using System;

public class GameMsg_S2C_UpdateClothGroupNameRes : GameMsgBase
{
    public string m_strError = string.Empty;
    public byte m_GroupId = 0;
    public string m_GroupName = string.Empty;

    public GameMsg_S2C_UpdateClothGroupNameRes() : base((UInt16)GameMsgCode.ClothGroupSetNameRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateClothGroupNameRes();
    }

    /// <summary>
    /// Both strings use the same prefixed read, so only their position tells the error text apart
    /// from the group name.
    /// </summary>
    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        m_GroupId = DataIn.GetByte();
        m_GroupName = DataIn.GetPerfixString();
        return true;
    }
}
