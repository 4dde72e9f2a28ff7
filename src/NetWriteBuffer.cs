using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Writes a message body: numbers little-endian, a bool as one byte, a "perfix" string as a
/// u16 byte count followed by its UTF-8 bytes.
/// </summary>
public class NetWriteBuffer
{
    private List<byte> m_Data = new List<byte>();

    public int Length
    {
        get { return m_Data.Count; }
    }

    public byte[] ToArray()
    {
        return m_Data.ToArray();
    }

    public void AddByte(byte value)
    {
        m_Data.Add(value);
    }

    public void AddBool(bool value)
    {
        m_Data.Add(value ? (byte)1 : (byte)0);
    }

    public void AddShort(short value)
    {
        m_Data.AddRange(BitConverter.GetBytes(value));
    }

    public void AddUShort(ushort value)
    {
        m_Data.AddRange(BitConverter.GetBytes(value));
    }

    public void AddInt(int value)
    {
        m_Data.AddRange(BitConverter.GetBytes(value));
    }

    public void AddUInt(uint value)
    {
        m_Data.AddRange(BitConverter.GetBytes(value));
    }

    public void AddFloat(float value)
    {
        m_Data.AddRange(BitConverter.GetBytes(value));
    }

    public void AddPerfixString(string value)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
        AddUShort((ushort)bytes.Length);
        m_Data.AddRange(bytes);
    }
}
