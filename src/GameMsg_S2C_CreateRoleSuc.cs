using System;

public class GameMsg_S2C_CreateRoleSuc : GameMsgBase
{
    public string m_strPayment = string.Empty;

    public GameMsg_S2C_CreateRoleSuc() : base((UInt16)GameMsgCode.CreateRoleSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateRoleSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strPayment = DataIn.GetPerfixString();
        return true;
    }
}
