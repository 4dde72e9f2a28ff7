/*
 * Carries a role id and a three-float position, decoded under MovePlayerTo_S2C.
 */
using System;

public class GameMsg_S2C_PlayerMoveTo : GameMsgBase
{
    public uint m_nRoleID = 0;
    public float m_fPosX = 0f;
    public float m_fPosY = 0f;
    public float m_fPosZ = 0f;

    public GameMsg_S2C_PlayerMoveTo() : base((UInt16)GameMsgCode.MovePlayerTo_S2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PlayerMoveTo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Reads the uint id first, then X, Y and Z in that order; all default to zero until
        // decoded.
        m_nRoleID = DataIn.GetUInt();
        m_fPosX = DataIn.GetFloat();
        m_fPosY = DataIn.GetFloat();
        m_fPosZ = DataIn.GetFloat();
        return true;
    }
}
