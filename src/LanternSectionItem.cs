/*
 * Fills one zone entry of the lantern list from a LanternInstanceZoneBriefInfo and handles clicks
 * on it. InitSectionItem is a coroutine. In main-plot mode it only tints the button, background
 * and label by activation. Otherwise it loads the zone's picture atlas over several frames, shows
 * the picture in place of the title text, and sets the button and state sprite from m_ZoneState.
 * Index and flags are cached so that a click can send a story request, send a zone-info request,
 * or show a not-open tip. ClearSectionItem releases the atlas whose name InitSectionItem kept.
 */
using UnityEngine;
using System.Collections;

public class LanternSectionItem : MonoBehaviour 
{
    [SerializeField]
    private UILabel m_LabelSectionTitle;
    [SerializeField]
    private UILabel m_LabelSectionState;
    [SerializeField]
    private UISprite m_SpriteSectionBack;
    [SerializeField]
    private UISprite m_SpriteSectionTitle;
    [SerializeField]
    private UISprite m_SpriteSectionState;
    [SerializeField]
    private UIImageButton m_BtnSection;
    [SerializeField]
    private Color m_ColorTitleWord;
    /// <summary>
    /// Zone index and flags copied from the last info, so OnClickSectionItem can act without
    /// keeping the info object.
    /// </summary>
    private byte m_nSectionIndex;
    private bool m_bSectionActived;
    private bool m_bSectionStory;
    /// <summary>
    /// Holds the atlas name only while this item uses a loaded atlas; ClearSectionItem releases it
    /// and empties it.
    /// </summary>
    private string m_strAtlasName = string.Empty;
    public void ClearSectionItem()
    {
        if (!string.IsNullOrEmpty(m_strAtlasName))
        {
            // The name is copied and the field emptied, and the sprite is detached, before the
            // release call. A second ClearSectionItem then does nothing.
            string strTemp = m_strAtlasName;
            m_SpriteSectionTitle.atlas = null;
            m_strAtlasName = string.Empty;
            UIAtlasLoader.ReleaseUIAtlas(strTemp);
        }
    }
    /// <summary>
    /// A coroutine that must be driven by MoveNext; LanternSectionList runs it to completion, one
    /// yield per frame of atlas loading. The background alpha and state label are reset first, so a
    /// reused item starts from known values.
    /// </summary>
    public IEnumerator InitSectionItem(LanternInstanceZoneBriefInfo info, bool isMainPlot)
    {
        IEnumerator itor = null;
        m_nSectionIndex = info.m_ZoneIndex;
        m_bSectionActived = info.m_HasActivated;
        m_bSectionStory = info.m_HasStory;

        m_SpriteSectionBack.alpha = 1.0f;
        m_LabelSectionTitle.text = info.m_ZoneName;
        m_LabelSectionState.text = " ";

        if (isMainPlot)
        {
            if (info.m_HasActivated)
            {
                m_BtnSection.isEnabled = true;
                m_SpriteSectionBack.color = Color.white;
                m_SpriteSectionBack.alpha = 1.0f;

                m_LabelSectionTitle.color = m_ColorTitleWord;
            }
            else
            {
                m_BtnSection.isEnabled = false;
                m_SpriteSectionBack.color = Color.black;
                m_SpriteSectionBack.alpha = 0.2509804f;

                m_LabelSectionTitle.color = Color.gray;
            }
            // In main-plot mode both picture sprites are hidden, so the label text is the only
            // title.
            m_SpriteSectionTitle.gameObject.SetActive(false);
            m_SpriteSectionState.gameObject.SetActive(false);
        }
        else
        {
            m_SpriteSectionTitle.gameObject.SetActive(true);
            // The name is stored before loading starts, so a ClearSectionItem made mid-load still
            // releases this atlas.
            m_strAtlasName = info.m_ZonePicAtlas;
            if (!string.IsNullOrEmpty(m_strAtlasName))
            {

                itor = UIAtlasLoader.LoadUIAtlasAsync(m_strAtlasName);
                // Steps the loader's enumerator and yields once per step, spreading the load over
                // frames.
                while (itor.MoveNext())
                {
                    yield return null;
                }

                UIAtlas tempAtlas = UIAtlasLoader.GetUIAtlas(m_strAtlasName);
                if (tempAtlas != null)
                {
                    // A loaded picture replaces the title. The background goes fully transparent
                    // and the label is blanked.
                    m_SpriteSectionBack.alpha = 0;
                    m_SpriteSectionTitle.atlas = tempAtlas;
                    m_SpriteSectionTitle.spriteName = info.m_ZonePicName;
                    m_LabelSectionTitle.text = " ";
                }
                else
                {
                    // No atlas came back, so the name is dropped, ClearSectionItem will not
                    // release it, and the text title stays visible.
                    m_strAtlasName = string.Empty;
                    m_SpriteSectionTitle.gameObject.SetActive(false);
                }
            }
            else
            {
                m_SpriteSectionTitle.gameObject.SetActive(false);
            }
            // State 0 disables the button and shows the "lamp_bt" sprite. State 1 enables it and
            // shows the remaining time. State 2 disables it with "lamp_bt1". Any other value
            // leaves the button and state sprite as they were.
            if (info.m_ZoneState == 0)
            {
                m_BtnSection.isEnabled = false;
                m_SpriteSectionState.gameObject.SetActive(true);
                m_SpriteSectionState.spriteName = "lamp_bt";
            }
            else if (info.m_ZoneState == 1)
            {
                m_BtnSection.isEnabled = true;
                m_SpriteSectionState.gameObject.SetActive(false);
                string strTime = GetRemainderTimeStr(info.m_ZoneRemindTime);
                // An empty time string (under a minute left, or none) leaves the state label
                // blank.
                if (!string.IsNullOrEmpty(strTime))
                {
                    m_LabelSectionState.text = SystemTips.GetTipsContent("Lantern_SectionInProgress", new string[] { string.Empty, strTime });
                }
                else
                {
                    m_LabelSectionState.text = " ";
                }
            }
            else if (info.m_ZoneState == 2)
            {
                m_BtnSection.isEnabled = false;
                m_SpriteSectionState.gameObject.SetActive(true);
                m_SpriteSectionState.spriteName = "lamp_bt1";
            }
        }       
    }

    /// <summary>
    /// Turns seconds into text showing only the largest whole unit. Examples: 90000 gives nDay 1,
    /// so "1" plus the day tip. 7300 gives nDay 0 and nHour 2, so "2" plus the hour tip. 1800 gives
    /// 0 hours but 30 minutes, which is shown as 1 hour. 45 or anything at or below 0 gives an
    /// empty string.
    /// </summary>
    private string GetRemainderTimeStr(float times)
    {
        string strTime = string.Empty;
        if (times > 0.0f)
        {
            const int nDayTimes = 24 * 60 * 60;
            const int nHourTimes = 60 * 60;
            const int nMinuteTimes = 60;
            int nDay = (int)times / nDayTimes;
            // The float remainder is taken before the cast, so the leftover seconds after whole
            // days decide the hours.
            int nHour = (int)(times % nDayTimes) / nHourTimes;
            int nMin = (int)(times % nHourTimes) / nMinuteTimes;
            if (nDay > 0)
            {
                strTime = nDay.ToString() + SystemTips.GetTipsContent("ItemBag_Day");
            }
            else if (nHour > 0)
            {
                strTime = nHour.ToString() + SystemTips.GetTipsContent("ItemBag_Hour");
            }
            else if (nMin > 0)
            {
                // Between one minute and one hour is rounded up to a displayed 1 hour.
                nHour = 1;
                strTime = nHour.ToString() + SystemTips.GetTipsContent("ItemBag_Hour");
            }
        }
        return strTime;
    }

    private void OnClickSectionItem()
    {
        // The chosen zone is recorded before the activation check, so it is set even when the zone
        // is not open.
        LanternData.m_ChoosedZone = m_nSectionIndex;
        if (m_bSectionActived)
        {
            if (m_bSectionStory)
            {
                GameMsg_C2S_RequestLanternStory msg = new GameMsg_C2S_RequestLanternStory();
                msg.m_StoryType = (byte)LanternStroyType.ZoneEnter;
                msg.m_IsMainStage = LanternData.m_IsChooseMainPlot;
                msg.m_ZoneID = m_nSectionIndex;
                MainLogic.SendMsg(msg);
                // Starts waiting on both the success and the failure reply to the story request.
                MsgWaitControl.StartWaiting(new GameMsgType[]
                {
                    GameMsgType.MSG_S2C_RequestLanternStoryRes,
                    GameMsgType.MSG_S2C_RequestLanternStoryFail
                });
            }
            else
            {
                GameMsg_C2S_RequestInstanceZoneInfo msg = new GameMsg_C2S_RequestInstanceZoneInfo();
                msg.m_IsMainStage = LanternData.m_IsChooseMainPlot;
                msg.m_ZoneIndex = m_nSectionIndex;
                MainLogic.SendMsg(msg);
                MsgWaitControl.StartWaiting(new GameMsgType[]
                {
                    GameMsgType.MSG_S2C_SendInstanceZoneInfo,
                    GameMsgType.MSG_S2C_SendInstanceZoneInfoFail
                });
            }
        }
        else
        {
            string strTips = SystemTips.GetTipsContent("LanternZone_NotOpen");
            TipsBoxControl.ShowOKTipsBox(strTips, null);
        }
    }
}
