/*
 * Draws a progress bar from three sprites: a fixed begin cap, a middle sprite stretched by its
 * local scale, and an end cap moved to follow it. Init runs from Start. It measures the head
 * length from the begin cap and the maximum length from the end cap's starting position, then
 * applies the serialized value. After that, each CurValue write clamps the value, resizes the
 * middle sprite and moves the end cap.
 */
using UnityEngine;

public class UIRoundCornerProcessBar : MonoBehaviour
{
    public enum Direction
    {
        Horizontal,
        Vertical
    }

    [SerializeField]
    Direction m_Direction;

    [SerializeField]
    UISprite m_picBegin;
    [SerializeField]
    UISprite m_picTarget;
    [SerializeField]
    UISprite m_picEnd;

    [SerializeField]
    float m_nValue;

    /// <summary>
    /// Offset where the middle sprite starts along the bar; for vertical bars it is negative on y.
    /// </summary>
    float m_nHeadLen;
    float m_nMaxLen;

    public float CurValue 
    { 
        get
        {
            return m_nValue;
        }

        set
        {
            m_nValue = SetValue(value);
        }
    }

    /// <summary>
    /// Clamps the value to 0.02..1, so the shortest bar drawn is 2% of the maximum. It then scales
    /// the middle sprite along the bar's axis and moves the end cap. Example: value 0.5 with a
    /// maximum length of 200 gives a middle length of 100.
    /// </summary>
    float SetValue(float nValue)
    {
        if (nValue < 0.02f)
        {
            nValue = 0.02f;
        }
        else if (nValue > 1.0f)
        {
            nValue = 1.0f;
        }

        float nLenth = nValue * m_nMaxLen;

        Vector3 vecLocalScale = m_picTarget.transform.localScale;

        switch (m_Direction)
        {
            case Direction.Horizontal:
                vecLocalScale = new Vector3(nLenth, vecLocalScale.y, vecLocalScale.z);
                break;
            case Direction.Vertical:
                vecLocalScale = new Vector3(vecLocalScale.x, nLenth, vecLocalScale.z);
                break;
            default:
                break;
        }
        m_picTarget.transform.localScale = vecLocalScale;

        MakeEndPicPos(nLenth);

        return nValue;
    }

    void MakeEndPicPos(float nLen)
    {
        switch (m_Direction)
        {
            case Direction.Horizontal:
                // The horizontal end cap sits at head plus length minus 1; for example, head 10
                // and length 100 give x 109. The vertical case mirrors this downward.
                m_picEnd.transform.localPosition = new Vector3(m_nHeadLen + nLen - 1.0f, 0.0f ,0.0f);
                break;
            case Direction.Vertical:
                m_picEnd.transform.localPosition = new Vector3(0.0f, m_nHeadLen - nLen + 1.0f, 0.0f);
                break;
            default:
                break;
        }
    }

    void Init()
    {

        switch (m_Direction)
        {
            case Direction.Horizontal:
                // The cap size is added onto the field's current value, which is 0 on the first
                // call.
                m_nHeadLen += m_picBegin.transform.localScale.x;
                m_picTarget.transform.localPosition = new Vector3(m_nHeadLen, 0.0f, 0.0f);
                m_nMaxLen = m_picEnd.transform.localPosition.x - m_nHeadLen;
                break;
            case Direction.Vertical:
                m_nHeadLen -= m_picBegin.transform.localScale.y;
                m_picTarget.transform.localPosition = new Vector3(0.0f, m_nHeadLen, 0.0f);
                // Vertical bars grow downward, so the distance is taken as an absolute value.
                m_nMaxLen = Mathf.Abs(m_picEnd.transform.localPosition.y - m_nHeadLen);
                break;
            default:
                break;
        }

        // Going through the setter applies the clamp and the layout to the serialized starting
        // value.
        CurValue = m_nValue;

    }

    void Start()
    {
        Init();
    }

}
