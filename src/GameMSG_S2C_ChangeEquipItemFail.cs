/*
 * Failure reply to an equip change that carries just an error text; CreateMsg returns a new empty
 * instance.
 */
using System;

public class GameMSG_S2C_ChangeEquipItemFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMSG_S2C_ChangeEquipItemFail() : base((UInt16)GameMsgCode.S2CChangeEquipItemFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_ChangeEquipItemFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Reads one length-prefixed string and always reports success.
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}
