/*
 * Holds the end-of-round results for a room as eleven parallel per-dancer or team arrays, plus a
 * list of heart beat mark entries. doDecode reads each array in a fixed order, each one preceded
 * by its own ushort length, and then reads the HeartBeatMarkInfo list the same way. Each array is
 * replaced by a fresh one sized from the wire, so old results never survive a second decode.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_EndRoomSuc : GameMsgBase
{
    /// <summary>
    /// The arrays start empty. Nothing in this class forces them to share one length; each takes
    /// whatever count the server sends.
    /// </summary>
    public byte[] m_szDancerPlace = new byte[0];
    public byte[] m_szDancerGrade = new byte[0];
    public uint[] m_szDancerMark = new uint[0];
    public uint[] m_szDancerExp = new uint[0];
    public ushort[] m_szDancerPerfect = new ushort[0];
    public ushort[] m_szDancerCool = new ushort[0];
    public ushort[] m_szDancerGood = new ushort[0];
    public ushort[] m_szDancerBad = new ushort[0];
    public ushort[] m_szDancerMiss = new ushort[0];
    public ushort[] m_szDancerSpecial = new ushort[0];
    public uint[] m_szDanceTeamMark = new uint[0];
    public List<HeartBeatMarkInfo> m_HeartBeatMarkInfo = new List<HeartBeatMarkInfo>();

    public GameMsg_S2C_EndRoomSuc() : base((UInt16)GameMsgCode.EndRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EndRoomSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Example: a count of 2 followed by two bytes gives a two-element array, while a count of
        // 0 gives an empty array and no element reads. A ushort length caps each array at 65535
        // entries.
        m_szDancerPlace = new byte[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerPlace.Length; i++)
        {
            m_szDancerPlace[i] = DataIn.GetByte();
        }
        m_szDancerGrade = new byte[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerGrade.Length; i++)
        {
            m_szDancerGrade[i] = DataIn.GetByte();
        }
        // From here on, elements are read with GetUInt or GetUShort to match each array's element
        // type. Swapping a getter would misread every later field.
        m_szDancerMark = new uint[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerMark.Length; i++)
        {
            m_szDancerMark[i] = DataIn.GetUInt();
        }
        m_szDancerExp = new uint[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerExp.Length; i++)
        {
            m_szDancerExp[i] = DataIn.GetUInt();
        }
        m_szDancerPerfect = new ushort[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerPerfect.Length; i++)
        {
            m_szDancerPerfect[i] = DataIn.GetUShort();
        }
        m_szDancerCool = new ushort[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerCool.Length; i++)
        {
            m_szDancerCool[i] = DataIn.GetUShort();
        }
        m_szDancerGood = new ushort[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerGood.Length; i++)
        {
            m_szDancerGood[i] = DataIn.GetUShort();
        }
        m_szDancerBad = new ushort[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerBad.Length; i++)
        {
            m_szDancerBad[i] = DataIn.GetUShort();
        }
        m_szDancerMiss = new ushort[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerMiss.Length; i++)
        {
            m_szDancerMiss[i] = DataIn.GetUShort();
        }
        m_szDancerSpecial = new ushort[DataIn.GetUShort()];
        for (int i = 0; i < m_szDancerSpecial.Length; i++)
        {
            m_szDancerSpecial[i] = DataIn.GetUShort();
        }
        m_szDanceTeamMark = new uint[DataIn.GetUShort()];
        for (int i = 0; i < m_szDanceTeamMark.Length; i++)
        {
            m_szDanceTeamMark[i] = DataIn.GetUInt();
        }
        // Unlike the arrays, the list is kept and cleared rather than replaced, then refilled from
        // a ushort count of HeartBeatMarkInfo records.
        m_HeartBeatMarkInfo.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            HeartBeatMarkInfo item = new HeartBeatMarkInfo();
            item.doDecode(DataIn);
            m_HeartBeatMarkInfo.Add(item);
        }
        return true;
    }
}
