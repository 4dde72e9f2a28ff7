/// <summary>
/// One operation of the star (osu) mode's key sheet; the subclasses add their own fields.
/// </summary>
public class COsuOperator
{
    public EOSU_OPERATOR_TYPE m_OperatorType;

    public COsuOperator(EOSU_OPERATOR_TYPE operatorType)
    {
        m_OperatorType = operatorType;
    }
}
