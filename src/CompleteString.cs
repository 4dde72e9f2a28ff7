/// <summary>
/// The separators the mission window joins a quest's goal texts with: cs_End after each goal,
/// cs_EndAll after the last.
/// </summary>
public class CompleteString
{
    private static CompleteString s_Instance = new CompleteString();

    public static CompleteString Instance
    {
        get { return s_Instance; }
    }

    public string cs_End = ";\n";
    public string cs_EndAll = ".";
}
