/*
 * Wraps one ItemCoolDown object whose own doDecode reads the whole payload; the wrapper adds no
 * fields and always returns true.
 */
using System;

public class GameMsg_S2C_UpdateCoolDown : GameMsgBase
{
    public ItemCoolDown m_ItemCoolDown = new ItemCoolDown();

    public GameMsg_S2C_UpdateCoolDown() : base((UInt16)GameMsgCode.RefreshCoolDown)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCoolDown();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ItemCoolDown.doDecode(DataIn);
        return true;
    }
}
