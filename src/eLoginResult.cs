/// <summary>
/// GameMsg_LoginResult.nResult; any other value is a failure whose tip key comes in m_strError.
/// </summary>
public enum eLoginResult
{
    LR_SUCCESS = 0,
}
