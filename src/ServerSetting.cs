/// <summary>
/// Where the client connects. The login screen sets it from the server list; until then it points
/// at the local server stand-in.
/// </summary>
public class ServerSetting
{
    public static string ServerIP = "127.0.0.1";
    public static int ServerPort = 7750;
}
