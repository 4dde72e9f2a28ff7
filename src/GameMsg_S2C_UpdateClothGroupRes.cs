/*
 * Decodes an error string, then passes the rest of the buffer to m_ClothGroup.doDecode, which
 * fills the ClothGroupInfo allocated at construction in place.
 */
using System;

public class GameMsg_S2C_UpdateClothGroupRes : GameMsgBase
{
    public string m_strError = string.Empty;
    public ClothGroupInfo m_ClothGroup = new ClothGroupInfo();

    public GameMsg_S2C_UpdateClothGroupRes() : base((UInt16)GameMsgCode.ClothGroupUpdateRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateClothGroupRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        m_ClothGroup.doDecode(DataIn);
        return true;
    }
}
