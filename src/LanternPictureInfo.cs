/// <summary>
/// One picture of the lantern world's picture list, by its sprite's name.
/// </summary>
public class LanternPictureInfo
{
    public string m_PicName = string.Empty;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_PicName = DataIn.GetPerfixString();
    }
}
