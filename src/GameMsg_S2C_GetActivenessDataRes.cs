/*
 * Decodes activeness data: the day's activeness value, then a counted list of activeness items and
 * a counted list of reward entries. Each element reads itself from the buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetActivenessDataRes : GameMsgBase
{
    public ushort DayActiveness { get; set; }
    /// <summary>
    /// The list properties start out empty, so callers never see null before decoding.
    /// </summary>
    public List<ActivenessItemInfo> ActivenessList { get; set; } = new List<ActivenessItemInfo>();
    public List<ActivenessRewardInfo> RewardList { get; set; } = new List<ActivenessRewardInfo>();

    public GameMsg_S2C_GetActivenessDataRes() : base((UInt16)GameMsgCode.ResGetActivenessDataRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetActivenessDataRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        DayActiveness = DataIn.GetUShort();
        // Each list is cleared before its refill so a reused message holds only the latest data.
        ActivenessList.Clear();
        UInt16 nItemSize = DataIn.GetUShort();
        for (int i = 0; i < nItemSize; i++)
        {
            ActivenessItemInfo item = new ActivenessItemInfo();
            item.doDecode(DataIn);
            ActivenessList.Add(item);
        }
        RewardList.Clear();
        // The reward count is read only after every item has been consumed, so a misread item
        // shifts this count too.
        UInt16 nRewardSize = DataIn.GetUShort();
        for (int i = 0; i < nRewardSize; i++)
        {
            ActivenessRewardInfo item = new ActivenessRewardInfo();
            item.doDecode(DataIn);
            RewardList.Add(item);
        }
        return true;
    }
}
