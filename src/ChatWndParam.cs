/// <summary>
/// Opens the chat window on a channel, for a private chat with the role.
/// </summary>
public class ChatWndParam
{
    public uint m_RoleId = 0;
    public string m_Name = string.Empty;
    public ChatChannel m_Channel = ChatChannel.None;
}
