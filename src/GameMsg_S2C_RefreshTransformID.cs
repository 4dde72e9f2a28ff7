/*
 * Decodes a signed int transform ID into m_TransformID. The field stays 0 until doDecode runs.
 */
using System;

public class GameMsg_S2C_RefreshTransformID : GameMsgBase
{
    public int m_TransformID = 0;

    public GameMsg_S2C_RefreshTransformID() : base((UInt16)GameMsgCode.RefreshTransformID)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshTransformID();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_TransformID = DataIn.GetInt();
        return true;
    }
}
