using System;

public class GameMsg_S2C_AllMallGoodsInfo : GameMsgBase
{
    public ushort m_CurrentIndex = 0;
    public ushort m_Total = 0;

    public GameMsg_S2C_AllMallGoodsInfo() : base((UInt16)GameMsgCode.AllMallGoodsInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AllMallGoodsInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CurrentIndex = DataIn.GetUShort();
        m_Total = DataIn.GetUShort();
        return true;
    }
}
