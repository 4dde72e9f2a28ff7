/*
 * Pages through instance zones for either the main plot or themed stages. InitSectionList picks
 * the mode's picture list, falling back to the full list when that list is empty. It then opens
 * the page holding the chosen zone (main plot) or page 0. The page and mark buttons show a blocker
 * and ask LanternScene to fade out. The fade callback changes the page, hides the blocker and
 * calls RequestItem, which slices LanternData.m_InstanceZoneList for that page. InitList fills the
 * section list, toggles the buttons and the picture list, and reports to the scene that the
 * fade-out step is done.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LanternSection : MonoBehaviour 
{
    [SerializeField]
    LanternSectionList      m_SectionList;
    [SerializeField]
    UIImageButton           m_BtnPageDown;
    [SerializeField]
    UIImageButton           m_BtnPageUp;
    [SerializeField]
    UIImageButton           m_BtnMark;
    [SerializeField]
    GameObject              m_GoBlocking;

    bool m_bIsMainPlot = false;
    int  m_nCurPage = 0;
    /// <summary>
    /// Set by the two-argument RequestItem; DoPageUp and DoPageDown reuse it through the
    /// one-argument overload.
    /// </summary>
    int  m_nPerPageCount = 0;

    LanternPictureList m_PictureList = null;

    public void InitSectionList(bool isMainPlot, LanternPictureList picList)
    {
        m_bIsMainPlot = isMainPlot;
        // The mark button exists only in main-plot mode.
        m_BtnMark.gameObject.SetActive(m_bIsMainPlot);
        m_PictureList = picList;
        if (m_PictureList != null)
        {
            m_PictureList.gameObject.SetActive(true);
            List<LanternPictureInfo> listPicInfo = null;
            if (m_bIsMainPlot)
            {
                if (LanternData.m_ListMainStagePicName.Count > 0)
                {
                    listPicInfo = LanternData.m_ListMainStagePicName;
                }
                else
                {
                    listPicInfo = LanternData.m_ListTotlePicName;
                }
            }
            else
            {
                if (LanternData.m_ListThemedStagePicName.Count > 0)
                {
                    listPicInfo = LanternData.m_ListThemedStagePicName;
                }
                else
                {
                    listPicInfo = LanternData.m_ListTotlePicName;
                }
            }
            m_PictureList.InitPictureList(listPicInfo);
        }

        BuildSectionList();
    }

    public void ClearSectionList()
    {
        m_SectionList.ClearAllItem();
    }

    void BuildSectionList()
    {
        if (m_bIsMainPlot)
        {
            // Main plot opens on the page holding the chosen zone, based on the section list's
            // slot count.
            int zonePage = LanternData.GetInstanceZonePage(LanternData.m_ChoosedZone, m_SectionList.SectionCount);

            RequestItem(zonePage, m_SectionList.SectionCount);
        }
        else
        {
            RequestItem(0, m_SectionList.SectionCount);
        }
    }

    void OnClickMarkBtn()
    {
        if (m_bIsMainPlot)
        {
            List<LanternTweenAlphaType> list = new List<LanternTweenAlphaType>()
            {
                LanternTweenAlphaType.PictureUI,
                LanternTweenAlphaType.PictureList,
                LanternTweenAlphaType.SectionUI,
                LanternTweenAlphaType.SectionList
            };

            int zonePage = LanternData.GetInstanceZonePage(LanternData.m_MyBestZone, m_SectionList.SectionCount);
            // Fades only when the best zone is on a different page. The direction flag picks the
            // transition name, and either way DoGoMarkPage runs afterwards.
            if (zonePage < m_nCurPage)
            {
                DoFadeOut(list, true, true);
            }
            else if (zonePage > m_nCurPage)
            {
                DoFadeOut(list, false, true);
            }
        }
    }

    void OnClickPageDownBtn()
    {
        List<LanternTweenAlphaType> list = new List<LanternTweenAlphaType>()
        {
            LanternTweenAlphaType.PictureUI,
            LanternTweenAlphaType.PictureList,
            LanternTweenAlphaType.SectionUI,
            LanternTweenAlphaType.SectionList
        };

        DoFadeOut(list, false, false);
    }

    void OnClickPageUpBtn()
    {
        List<LanternTweenAlphaType> list = new List<LanternTweenAlphaType>()
        {
            LanternTweenAlphaType.PictureUI,
            LanternTweenAlphaType.PictureList,
            LanternTweenAlphaType.SectionUI,
            LanternTweenAlphaType.SectionList
        };

        DoFadeOut(list, true, false);
    }

    void DoGoMarkPage()
    {
        int zonePage = LanternData.GetInstanceZonePage(LanternData.m_MyBestZone, m_SectionList.SectionCount);
        RequestItem(zonePage, m_SectionList.SectionCount);
        m_GoBlocking.SetActive(false);
    }

    void DoPageUp()
    {
        // The pre-decrement updates m_nCurPage before the call, and RequestItem then stores the
        // same value.
        RequestItem(--m_nCurPage);
        m_GoBlocking.SetActive(false);
    }

    void DoPageDown()
    {
        RequestItem(++m_nCurPage);
        m_GoBlocking.SetActive(false);
    }

    void DoFadeOut(List<LanternTweenAlphaType> typeList, bool pageUp, bool goToMark)
    {
        // The blocker is turned off only by the three page callbacks once the fade finishes.
        m_GoBlocking.SetActive(true);

        if (CSceneBehaviour.Current != null)
        {
            LanternScene scene = CSceneBehaviour.Current.GetComponent<LanternScene>();
            if (scene != null)
            {
                string paraStr = string.Empty;
                // Tells the scene which transition to play: previous page for page-up, next page
                // otherwise.
                if (pageUp)
                {
                    paraStr = "PreviousPage";
                }
                else
                {
                    paraStr = "NextPage";
                }
              
                if (goToMark)
                {
                    scene.DoTweenAlphaFadeOut(typeList, paraStr, DoGoMarkPage);
                }
                else if(pageUp)
                {
                    scene.DoTweenAlphaFadeOut(typeList, paraStr, DoPageUp);
                }
                else
                {
                    scene.DoTweenAlphaFadeOut(typeList, paraStr, DoPageDown);
                }

            }
        }
    }

    void RequestItem(int page)
    {
        RequestItem(page, m_nPerPageCount);
    }

    void RequestItem(int page, int perPageCount)
    {
        m_nCurPage = page;
        m_nPerPageCount = perPageCount;

        List<LanternInstanceZoneBriefInfo> totleList = LanternData.m_InstanceZoneList;

        List<LanternInstanceZoneBriefInfo> newList = new List<LanternInstanceZoneBriefInfo>();

        int listCount = 0;
        int loopCount = 0;
        // Page 0 holds half a page, and later pages hold full pages offset by that half. With 8
        // per page: page 0 takes indices 0..3, page 1 takes 4..11 and page 2 takes 12..19.
        if (page == 0)
        {
            listCount = m_nPerPageCount / 2;
            loopCount = 0;
        }
        else
        {
            listCount = m_nPerPageCount;
            loopCount = page * listCount - m_nPerPageCount / 2;
        }

        for (; loopCount < page * listCount + m_nPerPageCount / 2; loopCount++)
        {
            // Stops at the first missing or out-of-range entry, so a short last page holds only
            // the remaining zones.
            if (loopCount >= 0 && loopCount < totleList.Count && totleList[loopCount] != null)
            {
                newList.Add(totleList[loopCount]);
            }
            else
            {
                break;
            }
        }
      
        // Stopping all coroutines keeps an earlier page's InitList from finishing after this one.
        StopAllCoroutines();
        StartCoroutine(InitList(page, totleList.Count, newList));
    }

    IEnumerator InitList(int page, int totle, List<LanternInstanceZoneBriefInfo> infoList)
    {
        IEnumerator itor  = m_SectionList.InitItems(page, totle, infoList, m_bIsMainPlot);
        while (itor.MoveNext())
        {
            yield return null;
        }
        
        // The page count uses fixed numbers, 4 zones on page 0 and 8 per later page. For 13 zones,
        // 9 remain, which gives 2 more pages, so page 2 hides the page-down button.
        int totleCount = totle - 4;
        if (totleCount < 0)
        {
            totleCount = 0;
        }
        int totlePage = totleCount % 8 == 0 ? totleCount / 8 : totleCount / 8 + 1;

        m_BtnPageUp.gameObject.SetActive(true);
        m_BtnPageDown.gameObject.SetActive(true);

        // The picture list appears only on page 0, and page-up is hidden there.
        if (page == 0)
        {
            m_BtnPageUp.gameObject.SetActive(false);
            if (m_PictureList != null)
            {
                m_PictureList.gameObject.SetActive(true);
            }
        }
        else
        {
            if (m_PictureList != null)
            {
                m_PictureList.gameObject.SetActive(false);
            }
        }
        if (page == totlePage)
        {
            m_BtnPageDown.gameObject.SetActive(false);
        }

        if (CSceneBehaviour.Current != null)
        {
            LanternScene scene = CSceneBehaviour.Current.GetComponent<LanternScene>();
            if (scene != null)
            {
                // Reached only after the section items are built, so the scene's fade step
                // finishes with the new page in place.
                scene.FinishTweenAlphaFadeOut();
            }
        }

    }
}
