/*
 * Shows one achievement icon, unlocked or locked, using a sprite atlas that it loads
 * asynchronously. The coroutine remembers the last achievement id and unlocked state, so a repeat
 * call with the same values does no work. The one exception is an id of 0, which always goes
 * through the refresh branch.
 */
using UnityEngine;
using System.Collections;

public class InfocardUI_AchieveItem : MonoBehaviour
{
    [SerializeField]
	private UISprite m_AchieveIcon;
	private ushort m_AchieveID;
	private bool m_AchieveGet;

    public IEnumerator SetAchieveItemInfo(ushort achieveID, bool achGet)
    {
        if (m_AchieveID == 0 || m_AchieveID != achieveID || m_AchieveGet != achGet)
        {
            m_AchieveID = achieveID;
            m_AchieveGet = achGet;
            CAchieveInfo info = StaticData.AchieveInfoMgr.GetByID(achieveID);
            if (info != null)
            {
                // The atlas loader is stepped inline, yielding one frame per step. The atlas is
                // only read by name after loading has finished.
                IEnumerator itor = UIAtlasLoader.LoadUIAtlasAsync("icon_chengjiu");
                while (itor.MoveNext())
                {
                    yield return null;
                }
                UIAtlas achieveAtlas = UIAtlasLoader.GetUIAtlas("icon_chengjiu");
                if (achieveAtlas != null)
                {
                    m_AchieveIcon.atlas = achieveAtlas;
                    if (achGet)
                    {
                        m_AchieveIcon.spriteName = info.m_strIcon;
                    }
                    else
                    {
                        // Locked achievements use the same icon name with "_1" appended, so the
                        // atlas must hold both variants.
                        m_AchieveIcon.spriteName = info.m_strIcon + "_1";
                    }
                    // The local scale is recomputed for the chosen sprite each time, so switching
                    // between the unlocked and locked variants can resize the icon.
                    Vector3 spriteScale = GlobalFunc.SpriteScale(m_AchieveIcon.atlas, m_AchieveIcon.spriteName);
                    m_AchieveIcon.gameObject.transform.localScale = spriteScale;
                }
                else
                {
                    Debug.LogError("Atlas: icon_chengjiu not exist");
                }
            }
        }
    }
}
