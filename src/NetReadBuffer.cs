/*
 * Reads values in sequence from a byte array by advancing a cursor: Take checks that count bytes
 * remain, moves past them and returns where they start, and every getter decodes from that start.
 */
using System;
using System.Text;

/// <summary>
/// Reads a message body in the encoding NetWriteBuffer writes. Reading past the end throws.
/// </summary>
public class NetReadBuffer
{
    private byte[] m_Data;
    private int m_Pos;

    public NetReadBuffer(byte[] data)
    {
        // The array is kept as given, not copied.
        m_Data = data;
        m_Pos = 0;
    }

    public int Remaining
    {
        get { return m_Data.Length - m_Pos; }
    }

    private int Take(int count)
    {
        // The check runs before the cursor moves, so a failed read leaves the position where it
        // was.
        if (m_Pos + count > m_Data.Length)
        {
            throw new IndexOutOfRangeException("Read past the end of the message body.");
        }
        int start = m_Pos;
        m_Pos += count;
        return start;
    }

    public byte GetByte()
    {
        return m_Data[Take(1)];
    }

    public bool GetBool()
    {
        return m_Data[Take(1)] != 0;
    }

    public short GetShort()
    {
        // BitConverter reads in the machine's byte order.
        return BitConverter.ToInt16(m_Data, Take(2));
    }

    public ushort GetUShort()
    {
        return BitConverter.ToUInt16(m_Data, Take(2));
    }

    public int GetInt()
    {
        return BitConverter.ToInt32(m_Data, Take(4));
    }

    public uint GetUInt()
    {
        return BitConverter.ToUInt32(m_Data, Take(4));
    }

    public float GetFloat()
    {
        return BitConverter.ToSingle(m_Data, Take(4));
    }

    public string GetPerfixString()
    {
        // The string is prefixed by its byte length as a ushort: a prefix of 5 reads the next 5
        // bytes as UTF-8, and a prefix of 0 gives an empty string.
        int count = GetUShort();
        return Encoding.UTF8.GetString(m_Data, Take(count), count);
    }
}
