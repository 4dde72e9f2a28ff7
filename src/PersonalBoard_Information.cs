/*
 * InitInfo fills the labels from a PlayerAttr and from the static dance group, couple and VIP
 * data, keeps the attribute for later, and hides the name input. The Update methods refresh single
 * labels when those values change. Click handlers only forward each request to the board object
 * set in the inspector; the panel itself sends nothing.
 */
using UnityEngine;

/// <summary>
/// The personal board's information panel, opened by clicking the board: the main player's name,
/// level and experience, signature, dance group, couple and buffs; the name and signature can be
/// changed there, and its buttons open the windows the board names.
/// </summary>
public class PersonalBoard_Information : MonoBehaviour
{
    [SerializeField]
    private PersonalBoard_Control m_Board;
    [SerializeField]
    private UILabel m_Name;
    [SerializeField]
    private UILabel m_Level;
    [SerializeField]
    private UILabel m_Exp;
    [SerializeField]
    private UILabel m_DanceGroup;
    [SerializeField]
    private UILabel m_Couple;
    [SerializeField]
    private GameObject m_BuffIcon;
    [SerializeField]
    private GameObject m_ChangeNameArea;
    [SerializeField]
    private UIInput m_NameInput;
    [SerializeField]
    private UIInput m_SignatureInput;

    /// <summary>
    /// Set by InitInfo; UpdateLevAndExp and OnClickChangeName read it, so they need InitInfo to
    /// have run first.
    /// </summary>
    private PlayerAttr m_Attr;

    /// <summary>
    /// The name input is hidden until the change-name button is clicked.
    /// </summary>
    public void HideChangeName()
    {
        m_ChangeNameArea.SetActive(false);
    }

    public void InitInfo(PlayerAttr attr, PlayerGene gene)
    {
        m_Attr = attr;
        m_Name.text = attr.RoleName;
        // The name color comes from the VIP data, not from attr.
        UpdatePlayerVIPNameColor();
        UpdateLevAndExp(attr.Level, attr.Exp);
        m_SignatureInput.text = attr.Signature;
        // With no dance group the label is cleared.
        UpdateNewDanceGroup(MyDanceGroupData.HasDanceGroup ? MyDanceGroupData.m_MyGroupInfo.m_strGroupName : string.Empty);
        UpdateCoupleInfo();
        SetBuffInfo(gene);
        // Called last, so a panel that is set up again does not start with the name input showing.
        HideChangeName();
    }

    public void UpdateNewName(string name)
    {
        m_Name.text = name;
    }

    public void UpdateNewDanceGroup(string groupName)
    {
        m_DanceGroup.text = groupName;
    }

    public void UpdateNewSignature(string signature)
    {
        m_SignatureInput.text = signature;
    }

    /// <summary>
    /// Experience shows against what fills the level, e.g. "450/1000".
    /// </summary>
    public void UpdateLevAndExp(ushort level, uint exp)
    {
        m_Level.text = "Lv " + level;
        // The total comes from the level passed in, so a level-up shows the new level's
        // requirement.
        m_Exp.text = exp + "/" + m_Attr.GetTotalExpByLev(level);
    }

    public void SetBuffInfo(PlayerGene gene)
    {
        bool bExpBuff = false;
        foreach (ushort geneId in gene.AllGene.Keys)
        {
            // The icon shows if any gene counts as an experience gene; with no genes it stays
            // hidden.
            bExpBuff |= GlobalFunc.IsExpGene(geneId);
        }
        m_BuffIcon.SetActive(bExpBuff);
    }

    public void UpdateCoupleInfo()
    {
        UpdateCoupleName();
    }

    public void UpdateCoupleName()
    {
        m_Couple.text = CoupleData.m_HasCouple ? CoupleData.m_MyCoupleInfo.m_CoupleName : string.Empty;
    }

    public void UpdatePlayerVIPNameColor()
    {
        // A VIP that is not valid gets the level-0 color.
        ushort vipLev = VIPData.Instance.VIPInfo.m_bValid ? VIPData.Instance.VIPInfo.m_nLevel : (ushort)0;
        m_Name.color = VIPData.GetVIPNameColor(vipLev);
    }

    /// <summary>
    /// The constellation shows on the constellation window; the panel refreshes from the player.
    /// </summary>
    public void UpdateConstellation()
    {
        // Guards against a call before InitInfo, when there is no attribute yet.
        if (m_Attr != null)
        {
            UpdateLevAndExp(m_Attr.Level, m_Attr.Exp);
        }
    }

    private void OnClickChangeName()
    {
        // The input starts with the name in the stored attribute; UpdateNewName changes only the
        // label.
        m_NameInput.text = m_Attr.RoleName;
        m_ChangeNameArea.SetActive(true);
    }

    private void OnClickConfirmName()
    {
        // Spaces around the name are trimmed; the signature below is sent as typed.
        m_Board.RequestChangeName(m_NameInput.text.Trim());
        // The input closes at once, before any reply to the request.
        HideChangeName();
    }

    private void OnClickConfirmSignature()
    {
        m_Board.RequestChangeSignature(m_SignatureInput.text);
    }

    /// <summary>
    /// This and the handlers below each forward one click to the matching board request.
    /// </summary>
    private void OnClickQuest()
    {
        m_Board.RequestShowQuest();
    }

    private void OnClickMail()
    {
        m_Board.RequestShowMail();
    }

    private void OnClickVIP()
    {
        m_Board.RequestShowVIP();
    }

    private void OnClickFriend()
    {
        m_Board.RequestShowSocial();
    }

    private void OnClickCouple()
    {
        m_Board.RequestShowCouple();
    }

    private void OnClickCoupleInfo()
    {
        m_Board.RequestShowCoupleInfo();
    }

    private void OnClickDivorce()
    {
        m_Board.RequestCoupleSeparate();
    }

    private void OnClickDanceGroup()
    {
        m_Board.RequestShowDanceGroup();
    }

    private void OnClickConstellation()
    {
        m_Board.RequestShowChangeConstellation();
    }

    private void OnClickBag()
    {
        m_Board.RequestShowBag();
    }

    private void OnClickWish()
    {
        m_Board.RequestShowWish();
    }

    private void OnClickBuff()
    {
        m_Board.RequestShowBuff();
    }
}
