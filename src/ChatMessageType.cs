/// <summary>
/// GameMsg_S2C_Chat.m_nExtraType of a line the client adds itself.
/// </summary>
public enum ChatMessageType : byte
{
    Normal = 0,
}
