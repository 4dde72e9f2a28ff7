using System.Collections.Generic;

/// <summary>
/// The chat lines received, oldest first: per channel, and all channels together for the small
/// chat windows. Each list keeps the latest s_MaxChatCount lines.
/// </summary>
public class ChatData
{
    public const int s_MaxChatCount = 50;

    private static Dictionary<ChatChannel, List<GameMsg_S2C_Chat>> s_ChannelChats = new Dictionary<ChatChannel, List<GameMsg_S2C_Chat>>();
    private static List<GameMsg_S2C_Chat> s_AllChats = new List<GameMsg_S2C_Chat>();

    public static void AddChat(GameMsg_S2C_Chat chat)
    {
        ChatChannel channel = (ChatChannel)chat.m_nChannel;
        List<GameMsg_S2C_Chat> list;
        if (!s_ChannelChats.TryGetValue(channel, out list))
        {
            list = new List<GameMsg_S2C_Chat>();
            s_ChannelChats[channel] = list;
        }
        AddCapped(list, chat);
        AddCapped(s_AllChats, chat);
    }

    /// <summary>
    /// The channel's lines, oldest first; empty when none came.
    /// </summary>
    public static List<GameMsg_S2C_Chat> GetChatList(ChatChannel channel)
    {
        List<GameMsg_S2C_Chat> list;
        if (s_ChannelChats.TryGetValue(channel, out list))
        {
            return new List<GameMsg_S2C_Chat>(list);
        }
        return new List<GameMsg_S2C_Chat>();
    }

    public static List<GameMsg_S2C_Chat> GetAllChatList()
    {
        return new List<GameMsg_S2C_Chat>(s_AllChats);
    }

    /// <summary>
    /// A line as the chat windows show it: the sender's name before the text, when there is one.
    /// </summary>
    public static string GetChatText(GameMsg_S2C_Chat chat)
    {
        if (string.IsNullOrEmpty(chat.m_strSenderName))
        {
            return chat.m_strText;
        }
        return chat.m_strSenderName + ": " + chat.m_strText;
    }

    /// <summary>
    /// Drops the lines of the Admin channel.
    /// </summary>
    public static void ClearAdminCache()
    {
        s_ChannelChats.Remove(ChatChannel.Admin);
        s_AllChats.RemoveAll(chat => chat.m_nChannel == (byte)ChatChannel.Admin);
    }

    private static void AddCapped(List<GameMsg_S2C_Chat> list, GameMsg_S2C_Chat chat)
    {
        list.Add(chat);
        if (list.Count > s_MaxChatCount)
        {
            list.RemoveAt(0);
        }
    }
}
