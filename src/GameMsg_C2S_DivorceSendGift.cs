using System;

/// <summary>
/// A gift from the divorce window to the ex: the mall good of one of the ex's wishes.
/// </summary>
public class GameMsg_C2S_DivorceSendGift : GameMsgBase
{
    public uint m_TargetId = 0;
    public ushort m_GoodType = 0;

    public GameMsg_C2S_DivorceSendGift() : base((UInt16)GameMsgType.MSG_C2S_DivorceSendGift)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_TargetId);
        DataOut.AddUShort(m_GoodType);
        return true;
    }
}
