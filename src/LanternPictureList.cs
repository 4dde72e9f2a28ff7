using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The lantern world's pictures, one shown at a time, with a dot per picture; the shown picture's
/// dot is checked. A click on the picture shows the next one, after the last the first.
/// </summary>
public class LanternPictureList : MonoBehaviour
{
    [SerializeField]
    UISprite                m_SpritePicture;
    [SerializeField]
    LanternPictureSpotList  m_SpotList;

    List<LanternPictureInfo> m_ListPicInfo = new List<LanternPictureInfo>();
    int m_nCurPicIndex = 0;

    public void InitPictureList(List<LanternPictureInfo> listPicInfo)
    {
        m_ListPicInfo = listPicInfo;
        m_SpotList.InitPicSpotList(m_ListPicInfo.Count);
        ShowPicture(0);
    }

    void ShowPicture(int index)
    {
        m_nCurPicIndex = index;
        if (index < m_ListPicInfo.Count)
        {
            m_SpritePicture.gameObject.SetActive(true);
            m_SpritePicture.spriteName = m_ListPicInfo[index].m_PicName;
            m_SpotList.CheckSpot(index);
        }
        else
        {
            m_SpritePicture.gameObject.SetActive(false);
        }
    }

    void OnClickPicture()
    {
        if (m_ListPicInfo.Count > 0)
        {
            ShowPicture((m_nCurPicIndex + 1) % m_ListPicInfo.Count);
        }
    }
}
