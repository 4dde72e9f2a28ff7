using System;

public class GameMsg_S2C_SynExtendItemBinData : GameMsgBase
{
    public GameMsg_S2C_SynExtendItemBinData() : base((UInt16)GameMsgCode.SynExtendItemBinData)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SynExtendItemBinData();
    }
}
