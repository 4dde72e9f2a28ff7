/// <summary>
/// Writes one quiz entry to an outgoing buffer: the id byte first, then the content through
/// AddPerfixString.
/// </summary>
public class SecurityQuizInfo
{
    public byte m_QuizId = 0;
    public string m_QuizContent = string.Empty;

    public void doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_QuizId);
        DataOut.AddPerfixString(m_QuizContent);
    }
}
