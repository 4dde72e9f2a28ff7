/*
 * Gives the default clothing IDs for male and female players on entering the live lobby. The
 * payload is two lists, male first, each a ushort count followed by that many ushort IDs.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_EnterLiveLobbyRes : GameMsgBase
{
    public List<ushort> m_MaleDefaultCloth = new List<ushort>();
    public List<ushort> m_FemaleDefaultCloth = new List<ushort>();

    public GameMsg_S2C_EnterLiveLobbyRes() : base((UInt16)GameMsgCode.EnterLiveLobby)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterLiveLobbyRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Both lists are cleared before filling, so a reused instance never carries IDs from an
        // earlier packet. A zero count leaves a list empty.
        m_MaleDefaultCloth.Clear();
        UInt16 nMaleSize = DataIn.GetUShort();
        for (int i = 0; i < nMaleSize; i++)
        {
            m_MaleDefaultCloth.Add(DataIn.GetUShort());
        }
        m_FemaleDefaultCloth.Clear();
        UInt16 nFemaleSize = DataIn.GetUShort();
        for (int i = 0; i < nFemaleSize; i++)
        {
            m_FemaleDefaultCloth.Add(DataIn.GetUShort());
        }
        return true;
    }
}
