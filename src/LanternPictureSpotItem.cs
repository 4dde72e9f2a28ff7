/*
 * Holds one indicator dot, exposing its checkbox and an index that LanternPictureSpotList assigns
 * and later matches in CheckSpot.
 */
using UnityEngine;

public class LanternPictureSpotItem : MonoBehaviour 
{
    [SerializeField]
    UICheckboxExtern    m_Checkbox;

    public UICheckboxExtern PicSpotRadio
    {
        get
        {
            return m_Checkbox;
        }
    }

    int m_nSpotIndex = 0;
    public int PicSpotIndex
    {
        get
        {
            return m_nSpotIndex;
        }
    }

    public void SetPicSpotIndex(int index)
    {
        m_nSpotIndex = index;
    }
}
