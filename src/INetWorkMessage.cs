/// <summary>
/// A message that reads itself from and writes itself to network buffers, each returning a bool.
/// </summary>
public interface INetWorkMessage
{
    bool decodeMessage(NetReadBuffer DataIn);
    bool encodeMessage(NetWriteBuffer DataOut);
}
