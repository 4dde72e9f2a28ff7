/// <summary>
/// The new-player guide step that a quest leads, with the tip it shows.
/// </summary>
public class QuestGuide
{
    public NewGuideStep Step { get; private set; }
    public string Tips { get; private set; }

    public void Load(XQFileStream file)
    {
        Step = (NewGuideStep)file.ReadByte();
        Tips = file.ReadString();
    }
}
