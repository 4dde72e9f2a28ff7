using UnityEngine;

/// <summary>
/// One box of the star reward strip: the stars it needs, and whether it was taken. A click on the
/// box goes to the reward panel that holds the strip, with the box.
/// </summary>
public class LanternStarRewardItem : MonoBehaviour
{
    [SerializeField]
    private UILabel m_LabelStarDemanded;
    [SerializeField]
    private GameObject m_GoGained;

    private byte m_nRewardIndex = 0;

    public byte RewardIndex
    {
        get { return m_nRewardIndex; }
    }

    public void InitRewardItem(LanternStarRewardInfo info)
    {
        m_nRewardIndex = info.m_RewardIndex;
        m_LabelStarDemanded.text = info.m_StarDemanded.ToString();
        m_GoGained.SetActive(info.m_HasGained);
    }

    void OnClick()
    {
        for (Transform t = transform.parent; t != null; t = t.parent)
        {
            LanternStarReward reward = t.GetComponent<LanternStarReward>();
            if (reward != null)
            {
                reward.SendMessage("OnClickRewardBox", gameObject);
                break;
            }
        }
    }
}
