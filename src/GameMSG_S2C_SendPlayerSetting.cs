/*
 * Wraps the player settings reply. The whole body is decoded by PlayerSettingInfo.doDecode into
 * m_data, and decoding always reports success.
 */
using System;

public class GameMSG_S2C_SendPlayerSetting : GameMsgBase
{
    public PlayerSettingInfo m_data = new PlayerSettingInfo();

    public GameMSG_S2C_SendPlayerSetting() : base((UInt16)GameMsgCode.SendPlayerSetting)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_SendPlayerSetting();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_data.doDecode(DataIn);
        return true;
    }
}
