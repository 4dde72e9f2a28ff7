/*
 * One day cell in the sign-in grid. It classifies the day's reward, shows its validity label and
 * state tags, and sends clicks to SigninUI_Control.RequestSign with its index and reward type.
 * GetRewardType is static and is also used by the control to classify rewards that arrive in
 * success messages. InitItem must run before UpdateTags or a click, because it stores the control,
 * index, award and cached type those rely on.
 */
using UnityEngine;

public class SigninUI_DayItem : MonoBehaviour {

    [SerializeField]
    UILabel m_lblValidTime;
    [SerializeField]
    GameObject m_ItemIcon;
    [SerializeField]
    GameObject m_Signed;           //Tag
    [SerializeField]
    GameObject m_Signin;           //Tag
    [SerializeField]
    GameObject m_VIPDouble;
    [SerializeField]
    GameObject m_VIPForever;


    SigninUI_Control m_SigninUIControl;
    /// <summary>
    /// Stays -1 until InitItem assigns the index.
    /// </summary>
    int m_DayItemIndex = -1;
    SigninState m_SigninState = SigninState.None;
    SigninParam m_SigninAward = null;
    SigninRewardType m_AwardType = SigninRewardType.None;

    /// <summary>
    /// Precedence: a nonzero item id wins only when money and bind coin are both 0, then money wins
    /// only without bind coin, then bind coin. If all three are zero the result is None, and any
    /// mix is Error. For example, item 0, money 100, bind 0 gives Money, while item 5 with money
    /// 100 gives Error. A null item, or an item id missing from item data, gives None.
    /// </summary>
    public static SigninRewardType GetRewardType(SigninParam param)
    {
        SigninRewardType rewardType = SigninRewardType.None;

        RewardItemElem item = param.m_Item;
        uint money = param.m_nMoney;
        uint bindCoin = param.m_nBindCoin;

        if (item != null)
        {
            if (item.m_nItemID != 0)
            {
                if (money == 0 && bindCoin == 0)
                {
                    CItemInfo info = StaticData.ItemDataMgr.GetByID(item.m_nItemID);
                    if (info != null)
                    {
                        if (info.IsCloth())
                        {
                            rewardType = SigninRewardType.Cloth;
                        }
                        else
                        {
                            rewardType = SigninRewardType.Prop;
                        }
                    }
                    else
                    {
                        Debug.LogError("CItemInfo didn't find by ID:" + item.m_nItemID);
                    }

                    
                }
                else
                {
                    //There are few reward
                    rewardType = SigninRewardType.Error;
                }
            }
            else if (money != 0)
            {
                if (bindCoin == 0)
                {
                    rewardType = SigninRewardType.Money;
                }
                else
                {
                     rewardType = SigninRewardType.Error;
                }
            }
            else if(bindCoin != 0)
            {
                rewardType = SigninRewardType.BindCoin;
            }
            else
            {
               rewardType = SigninRewardType.None;
            }
        }
        else
        {
            Debug.LogError("Item is null please check");
        }

        return rewardType;

    }

    /// <summary>
    /// Initialize this item
    /// </summary>
    /// <param name="award"></param>
    public void InitItem(int id, SigninState state, SigninParam award, SigninUI_Control control)
    {
        m_SigninUIControl = control;
        m_DayItemIndex = id;
        m_SigninState = state;
        m_SigninAward = award;
        // The type is cached here, and both the click and the VIP badge choice reuse it.
        m_AwardType = SigninUI_DayItem.GetRewardType(award);

        UpdateLabels();
        UpdateTags(m_SigninState);
    }

    /// <summary>
    /// Update tags (Signed, Signin)
    /// </summary>
    /// <param name="state"></param>
    public void UpdateTags(SigninState state)
    {
        // Every tag is reset first, so nothing from a previous state stays visible.
        InitAllTags();

        if (state == SigninState.CanSign)
        {
            m_Signin.SetActive(true);
 
        }
        else if (state == SigninState.FullSign || state == SigninState.PartSign)
        {
            // Signed days hide the reward icon and validity label and show only the signed tag.
            m_ItemIcon.SetActive(false);
            m_lblValidTime.gameObject.SetActive(false);
            m_Signed.SetActive(true);
        }
        else if(state == SigninState.NotYet)
        {
            //Do Nothing
        }
        else
        {
            Debug.LogError("ID:" + m_DayItemIndex + ",Signin state error , please check the state:" + state.ToString());
        }

        
        // VIP badges appear only on unsigned days whose award has a VIP level above 0. Cloth gets
        // the forever badge, and Prop, Money and BindCoin get the double badge.
        if(state != SigninState.FullSign && state != SigninState.PartSign)
        {
            if (m_SigninAward != null)
            {
                uint vipLevel = m_SigninAward.m_nVipLevel;
                if (vipLevel > 0)
                {
                    if (m_AwardType == SigninRewardType.Cloth)
                    {
                        m_VIPForever.SetActive(true);
                        UILabel lbl = m_VIPForever.gameObject.GetComponentInChildren<UILabel>();
                        if (lbl != null)
                        {
                            lbl.text = SystemTips.GetTipsContent("Signin_VIPForever", new string[] { string.Empty, vipLevel.ToString() });
                        }
                    }
                    else if (m_AwardType == SigninRewardType.None)
                    {
                        Debug.LogError("Sign Item id; " + m_DayItemIndex + ", None thing reward");
                    }
                    else if (m_AwardType == SigninRewardType.Error)
                    {
                        Debug.LogError("Sign Item id; " + m_DayItemIndex + ", More than one kind of reward");
                    }
                    else
                    {
                        m_VIPDouble.SetActive(true);
                        UILabel lbl = m_VIPDouble.gameObject.GetComponentInChildren<UILabel>();
                        if (lbl != null)
                        {
                            lbl.text = SystemTips.GetTipsContent("Signin_VIPDouble", new string[] { string.Empty, vipLevel.ToString() });
                        }
                    }

                }
            }
        }
    }

    /// <summary>
    /// Hide all tags
    /// </summary>
    void InitAllTags()
    {
        m_ItemIcon.SetActive(true);
        m_lblValidTime.gameObject.SetActive(true);
        m_Signed.SetActive(false);
        m_Signin.SetActive(false);
        m_VIPDouble.SetActive(false);
        m_VIPForever.SetActive(false);
    }

    /// <summary>
    /// Initialize labels
    /// </summary>
    void UpdateLabels()
    {
        if (m_SigninAward != null)
        {
            SigninRewardType rewardType = SigninUI_DayItem.GetRewardType(m_SigninAward);

            if (rewardType == SigninRewardType.Cloth)
            {
                RewardItemElem item = m_SigninAward.m_Item;
                if (item != null)
                {
                    m_lblValidTime.text = this.GetRewardValidString(item);
                }
                else
                {
                    Debug.LogError("Cloth item is null, please check id" + m_DayItemIndex);
                }
            }
            else if (rewardType == SigninRewardType.None || rewardType == SigninRewardType.Error)
            {
                // Do Nothing
                m_lblValidTime.text = string.Empty;
            }

              
        }
        else
        {
            Debug.LogError("Award not find, please check id" + m_DayItemIndex);
        }
    }

    /// <summary>
    /// Shows only the largest nonzero unit of m_nMatune seconds. For example, 122400 gives 1 day,
    /// 5400 gives 1 hour, and 59 gives 59 seconds. -1 means forever, and other negative values give
    /// an empty string.
    /// </summary>
    string GetRewardValidString(RewardItemElem item)
    {
        string validString = string.Empty;

        if (item != null)
        {
            int second = item.m_nMatune;

            //非永久物品显示为： 1天10时  是一个恒定物品
            //非永久物品显示剩余时间，精确到秒
            //否则显示为：永久
            if (second >= 0)
            {
                int day = second / (3600 * 24);
                int hour = (second % (24 * 3600)) / 3600;
                int minute = (second % 3600) / 60;
                int sec = second % 60;

                if (day > 0)
                {
                    validString = day.ToString() + SystemTips.GetTipsContent("ItemBag_Day");
                }
                else if(hour > 0)
                {
                    validString = hour.ToString() + SystemTips.GetTipsContent("ItemBag_Hour");
                }
                else if(minute > 0)
                {
                    validString = minute.ToString() + SystemTips.GetTipsContent("ItemBag_Minute");
                }
                else
                {
                    validString = sec.ToString() + SystemTips.GetTipsContent("ItemBag_Second");
                }
            }
            else if (second == -1)
            {
                validString = SystemTips.GetTipsContent("ItemBag_Forever");
            }
        }
        else
        {
            validString = string.Empty;
        }

        return validString;
    }
    /// <summary>
    /// On click one day, request sign name
    /// </summary>
    void OnClickDay()
    {
        if (m_SigninUIControl != null)
        {
            m_SigninUIControl.RequestSign(m_DayItemIndex, m_AwardType);
        }
        else
        {
            Debug.LogError("Signin UI Control is null, please check id");
        }
    }


    
}
