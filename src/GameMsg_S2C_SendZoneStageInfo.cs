/*
 * Decodes one zone stage's details by handing the whole payload to the existing m_StageInfo
 * object's own doDecode.
 */
using System;

public class GameMsg_S2C_SendZoneStageInfo : GameMsgBase
{
    public LanternZoneStageBriefInfo m_StageInfo = new LanternZoneStageBriefInfo();

    public GameMsg_S2C_SendZoneStageInfo() : base((UInt16)GameMsgCode.ResSendZoneStageInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendZoneStageInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StageInfo.doDecode(DataIn);
        return true;
    }
}
