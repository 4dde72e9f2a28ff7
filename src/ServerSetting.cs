/// <summary>
/// Where the client connects. The login screen sets it from the server list; until then it points
/// at the local server stand-in.
/// </summary>
public class ServerSetting
{
    public static string ServerIP = "127.0.0.1";
    public static int ServerPort = 7750;

    /// <summary>
    /// The upload and download servers of the server list; unset while the list names none.
    /// </summary>
    public static string UploadIP = null;
    public static int UploadPort = 0;
    public static string DownloadIP = null;
    public static int DownloadPort = 0;
}
