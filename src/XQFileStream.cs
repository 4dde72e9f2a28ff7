using System;
using System.IO;
using System.Text;

/// <summary>
/// Reads a static data table from its bytes, in the network's encoding: little-endian numbers, a
/// string as a u16 byte count and UTF-8 bytes. Reading past the end throws EndOfStreamException.
/// </summary>
public class XQFileStream
{
    private BinaryReader m_Reader;

    public XQFileStream(byte[] data)
    {
        m_Reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8);
    }

    public byte ReadByte()
    {
        return m_Reader.ReadByte();
    }

    public bool ReadBool()
    {
        return m_Reader.ReadByte() != 0;
    }

    public ushort ReadUShort()
    {
        return m_Reader.ReadUInt16();
    }

    public int ReadInt()
    {
        return m_Reader.ReadInt32();
    }

    public string ReadString()
    {
        int count = m_Reader.ReadUInt16();
        byte[] bytes = m_Reader.ReadBytes(count);
        if (bytes.Length < count)
        {
            throw new EndOfStreamException("Read past the end of the table.");
        }
        return Encoding.UTF8.GetString(bytes);
    }
}
