/*
 * Decodes the combined activity state: three activity records read by their own decoders, then the
 * charge and spend totals. Each total is followed by a counted list of byte flags for rewards
 * already got.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetAllActivitiesInfoSuc : GameMsgBase
{
    public ItemRewardActivityInfo m_ItemRewardActivity = new ItemRewardActivityInfo();
    public CMallShareActivityInfo m_MallShareActivity = new CMallShareActivityInfo();
    public CStudioShareActivityInfo m_StudioShareActivity = new CStudioShareActivityInfo();
    public uint m_nChargeTotal = 0;
    public List<byte> m_ChargeRewardGot = new List<byte>();
    public uint m_nSpendTotal = 0;
    public List<byte> m_SpendRewardGot = new List<byte>();

    public GameMsg_S2C_GetAllActivitiesInfoSuc() : base((UInt16)GameMsgCode.GetAllActivitiesInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetAllActivitiesInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The three records must be read in this order, since each takes its bytes from the shared
        // buffer before the next one starts.
        m_ItemRewardActivity.doDecode(DataIn);
        m_MallShareActivity.doDecode(DataIn);
        m_StudioShareActivity.doDecode(DataIn);
        m_nChargeTotal = DataIn.GetUInt();
        m_ChargeRewardGot.Clear();
        // Counts are 16 bits. For example, a charge count of 3 reads three bytes before the spend
        // total.
        UInt16 nChargeSize = DataIn.GetUShort();
        for (int i = 0; i < nChargeSize; i++)
        {
            m_ChargeRewardGot.Add(DataIn.GetByte());
        }
        m_nSpendTotal = DataIn.GetUInt();
        // Each list is cleared just before its refill, so repeat decodes replace entries rather
        // than append them.
        m_SpendRewardGot.Clear();
        UInt16 nSpendSize = DataIn.GetUShort();
        for (int i = 0; i < nSpendSize; i++)
        {
            m_SpendRewardGot.Add(DataIn.GetByte());
        }
        return true;
    }
}
