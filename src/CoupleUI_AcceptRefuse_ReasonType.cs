/*
 * Marks a refusal option as either the free-text Other choice or a preset whose reason is its
 * label text.
 */
using UnityEngine;

public class CoupleUI_AcceptRefuse_ReasonType : MonoBehaviour
{

    [SerializeField]
    private bool m_Other = false;
    [SerializeField]
    private UILabel m_Reason;


    public bool Other
    {
        get { return m_Other; }
    }
    public string Reason
    {
        get { return m_Reason.text; }
    }
}
