/*
 * Maps each share UI flag to an object that supplies its share text and says whether sharing is
 * allowed. A lazily created static instance is filled with three providers on first access.
 * GetShareContent looks the flag up and falls back to the None provider. The social provider
 * always returns the system share text. The mall and studio providers switch to their activity's
 * text only when sharing is enabled for their flag and the activity info exists, and the mall text
 * is formatted with the names of qualifying clothes.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 分享内容工厂类
/// </summary>
public class ShareContentFactory 
{
    private static ShareContentFactory m_ShareContentInstance = null;

    Dictionary<ShareUIFlag, IShareContent> m_DicShareContent = new Dictionary<ShareUIFlag, IShareContent>();
    /// <summary>
    /// 添加分享内容
    /// </summary>
    public void AddShareContent(ShareUIFlag flag, IShareContent content)
    {
        // Adding an existing flag replaces its provider.
        if (!m_DicShareContent.ContainsKey(flag))
        {
            m_DicShareContent.Add(flag, null);
        }
        m_DicShareContent[flag] = content;
    }
    /// <summary>
    /// 取得分享内容
    /// </summary>
    public IShareContent GetContent(ShareUIFlag flag)
    {
        if (m_DicShareContent.ContainsKey(flag))
        {
            return m_DicShareContent[flag];
        }
        // Unknown flags fall back to the None entry, which AddShare registers.
        return m_DicShareContent[ShareUIFlag.None];
    }
    /// <summary>
    /// 取得唯一实例
    /// </summary>
    private static ShareContentFactory ShareContentInstance
    {
        get
        {
            if (m_ShareContentInstance == null)
            {
                // The field is set before AddShare runs, so AddShare's own use of this property
                // finds the instance instead of creating another.
                m_ShareContentInstance = new ShareContentFactory();
                AddShare();
            }
            return m_ShareContentInstance;
        }
    }
    /// <summary>
    /// 添加分享内容
    /// </summary>
    public static void AddShare()
    {
        ShareContentInstance.AddShareContent(ShareUIFlag.None, new SocialShareContent());
        ShareContentInstance.AddShareContent(ShareUIFlag.Mall, new MallShareContent());
        ShareContentInstance.AddShareContent(ShareUIFlag.Studio, new StudioShareContent());
    }
    /// <summary>
    /// 取得分享内容
    /// </summary>
    public static IShareContent GetShareContent(ShareUIFlag flag)
    {
        return ShareContentInstance.GetContent(flag);
    }
}
/// <summary>
/// 社交分享
/// </summary>
public class SocialShareContent:IShareContent 
{
    /// <summary>
    /// 取得分享内容
    /// </summary>
    public string GetContent()
    {
        return StaticData.SysMgr.m_strSocialShareText;
    }
    /// <summary>
    /// 能否分享
    /// </summary>
    public bool CanShare()
    {
        return true;
    }
}

/// <summary>
/// 商城服装分享
/// </summary>
public class MallShareContent : IShareContent
{

    /// <summary>
    /// 取得分享内容
    /// </summary>
    public string GetContent()
    {
        string content = StaticData.SysMgr.m_strSocialShareText;
        if (CanShare())
        {
            CMallShareActivityInfo mallShareInfo = AllActivityData.m_MallShareActivitiInfo;

            if (mallShareInfo != null)
            {
                // The activity text is a format string whose first placeholder receives the joined
                // cloth names.
                content = mallShareInfo.m_MallShareInfo.m_strShareText;
                content = string.Format(content, GetCloth());
            }
        }
        return content;
    }
    /// <summary>
    /// 获取服装
    /// </summary>
    private string GetCloth()
    {
        string idstr = ShareData.ExData;

        // ExData is a '|' separated list of item ids. For example, "101|x|205" tries 101 and 205,
        // because a failed parse leaves id at 0 and zero is skipped.
        string[] strIDs = idstr.Split('|');
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        List<string> clothList = new List<string>();
        CMallShareActivityInfo mallShareInfo = AllActivityData.m_MallShareActivitiInfo;
        if (strIDs.Length > 0)
        {
            ushort id = 0;
            for (int i = 0; i < strIDs.Length; i++)
            {
                id = 0;
                ushort.TryParse(strIDs[i], out id);
                if (id != 0)
                {
                    CItemInfo item = StaticData.ItemDataMgr.GetByID(id);
                    // Only clothes whose position counts as a reward part of the activity are
                    // named.
                    if (item != null && mallShareInfo != null && mallShareInfo.IsRewardPart(item.GetClothPos()))
                    {
                        clothList.Add(item.m_strName);
                    }
                }
            }
            for (int i = 0; i < clothList.Count; i++)
            {
                sb.Append(clothList[i]);
                // The localized comma goes between names but not after the last one.
                if (i + 1 != clothList.Count)
                {
                    sb.Append(SystemTips.GetTipsContent("All_Comma"));
                }
            }
           
        }
        
        return sb.ToString();
    }
    /// <summary>
    /// 能否分享
    /// </summary>
    public bool CanShare()
    {
        return ShareData.GetShareState(ShareUIFlag.Mall);
    }
}
/// <summary>
/// 工作室分享
/// </summary>
public class StudioShareContent : IShareContent
{
    /// <summary>
    /// 取得分享内容
    /// </summary>
    public string GetContent()
    {
        // Same rule as the mall provider, but the activity text is used as is, with no formatting.
        string content = StaticData.SysMgr.m_strSocialShareText;
        if (CanShare())
        {
            CStudioShareActivityInfo studioShareInfo = AllActivityData.m_StudioShareActivitiInfo;

            if (studioShareInfo != null)
            {
                content = studioShareInfo.m_StudioShareInfo.m_strShareText;
            }
        }
        return content;
    }
    /// <summary>
    /// 能否分享
    /// </summary>
    public bool CanShare()
    {
        return ShareData.GetShareState(ShareUIFlag.Studio);
    }
}
