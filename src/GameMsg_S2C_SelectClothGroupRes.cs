/*
 * Decodes the cloth group selection reply: an error string first, then the group id byte. Both
 * fields are always present on the wire.
 */
using System;

public class GameMsg_S2C_SelectClothGroupRes : GameMsgBase
{
    public string m_strError = string.Empty;
    public byte m_GroupId = 0;

    public GameMsg_S2C_SelectClothGroupRes() : base((UInt16)GameMsgCode.ClothGroupSelectRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SelectClothGroupRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        m_GroupId = DataIn.GetByte();
        return true;
    }
}
