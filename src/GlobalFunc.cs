using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers the whole client shares.
/// </summary>
public static class GlobalFunc
{
    private static readonly DateTime s_Time1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// Gives every label under the object, inactive ones too, the UI font.
    /// </summary>
    public static void SetFont(GameObject go)
    {
        foreach (UILabel label in go.GetComponentsInChildren<UILabel>(true))
        {
            label.font = GlobalValue.s_UIFont;
        }
    }

    /// <summary>
    /// The local time of a server time given in seconds since 1970-01-01 UTC.
    /// </summary>
    public static DateTime GetDateTimeByInt32From1970(int seconds)
    {
        return s_Time1970.AddSeconds(seconds).ToLocalTime();
    }

    public static DateTime GetDateTimeByUnsignedInt32From1970(uint seconds)
    {
        return s_Time1970.AddSeconds(seconds).ToLocalTime();
    }

    /// <summary>
    /// "name*count", followed by the time the item lasts when it is limited: matune is in seconds,
    /// -1 (forever) and 0 add nothing. An item the item table does not hold shows its id.
    /// </summary>
    public static string GetItemNameAndCount(ushort itemId, ushort count, int matune)
    {
        string itemName = itemId.ToString();
        CItemInfo itemInfo = StaticData.ItemDataMgr.GetByID(itemId);
        if (itemInfo != null)
        {
            itemName = itemInfo.m_strName;
        }

        string text = itemName + "*" + count.ToString();
        if (matune > 0)
        {
            int day = matune / (24 * 3600);
            int hour = (matune % (24 * 3600)) / 3600;
            int minute = (matune % 3600) / 60;
            if (day > 0)
            {
                text += "(" + day.ToString() + SystemTips.GetTipsContent("ItemBag_Day") + hour.ToString() + SystemTips.GetTipsContent("ItemBag_Hour") + ")";
            }
            else
            {
                text += "(" + hour.ToString() + SystemTips.GetTipsContent("ItemBag_Hour") + minute.ToString() + SystemTips.GetTipsContent("ItemBag_Minute") + ")";
            }
        }
        return text;
    }

    /// <summary>
    /// This client is the Android build: it reaches its platform through AndroidJavaObject.
    /// </summary>
    public static Phone_OS GetPhoneOS()
    {
        return Phone_OS.Android;
    }

    /// <summary>
    /// The main player has reached the level.
    /// </summary>
    public static void OnLevelUp(ushort level)
    {
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.RoleAttr.Level = level;
        }
    }

    /// <summary>
    /// The scale a sprite is drawn at, its size in the atlas. The atlas stand-in holds no art, so a
    /// sprite it holds is one unit square; one it does not hold is not drawn.
    /// </summary>
    public static Vector3 SpriteScale(UIAtlas atlas, string spriteName)
    {
        if (atlas == null || atlas.GetSprite(spriteName) == null)
        {
            return Vector3.zero;
        }
        return Vector3.one;
    }

    /// <summary>
    /// The drawn width of the filter's mesh. Meshes are art, which is missing here: every mesh is
    /// one unit wide, scaled with its object.
    /// </summary>
    public static float GetMeshFilterWidth(MeshFilter filter)
    {
        if (filter == null)
        {
            return 0f;
        }
        return filter.transform.lossyScale.x;
    }

    private static Dictionary<string, string> s_GeneKinds;

    /// <summary>
    /// Whether the gene adds experience, as data/GeneInfo.txt names its kind.
    /// </summary>
    public static bool IsExpGene(ushort nGeneID)
    {
        if (s_GeneKinds == null)
        {
            s_GeneKinds = StaticData.LoadKeyValueFile("GeneInfo.txt");
        }
        string kind;
        return s_GeneKinds.TryGetValue(nGeneID.ToString(), out kind) && kind == "Exp";
    }

    /// <summary>
    /// Whether the text holds a Chinese character (the CJK unified ideographs).
    /// </summary>
    public static bool HasChinese(string text)
    {
        foreach (char c in text)
        {
            if (c >= '\u4e00' && c <= '\u9fa5')
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Puts the object, and with bRecursive everything under it, on the layer.
    public static void SetLayer(GameObject go, GameLayer layer, bool bRecursive)
    {
        SetLayer(go, layer, bRecursive, GameLayer.NONE);
    }

    /// <summary>
    /// As SetLayer, but objects on exceptLayer keep it (NONE: none do).
    /// </summary>
    public static void SetLayer(GameObject go, GameLayer layer, bool bRecursive, GameLayer exceptLayer)
    {
        if (go == null)
        {
            return;
        }
        if (exceptLayer == GameLayer.NONE || go.layer != (int)exceptLayer)
        {
            go.layer = (int)layer;
        }
        if (bRecursive)
        {
            Transform tf = go.transform;
            for (int i = 0; i < tf.childCount; i++)
            {
                SetLayer(tf.GetChild(i).gameObject, layer, true, exceptLayer);
            }
        }
    }

    /// <summary>
    /// The encoding of the client's own text files, such as Servers.ini.
    /// </summary>
    public static Encoding GetCharsetEncoding()
    {
        return new UTF8Encoding(false);
    }

    /// <summary>
    /// The server list: the JSON text of Servers.ini in the config folder; null when there is no
    /// such file.
    /// </summary>
    public static string GetServers()
    {
        string path = GlobalValue.s_ConfDir + "Servers.ini";
        if (!File.Exists(path))
        {
            return null;
        }
        return File.ReadAllText(path, GetCharsetEncoding());
    }

    #region platform
    /// <summary>
    /// Hands a numbered request to the platform SDK (1: show its login, 2: open its payment, 4: exit
    /// through it, 6: switch account).
    /// </summary>
    public static void SendPlatformUnityMsg(int msgType)
    {
        CallPlatform("onUnityMsg", msgType);
    }

    /// <summary>
    /// Tells the Tencent SDK which sign-in (qqLogin, wxLogin) its payments go through.
    /// </summary>
    public static void SetPlatformPaymentStringTencent(string strPayment)
    {
        CallPlatform("setPaymentString", strPayment);
    }

    /// <summary>
    /// Tells the platform's payment which currencies the server allows, as "1-2-3-".
    /// </summary>
    public static void SetCurrencys(string strCurrencys)
    {
        CallPlatform("setCurrencys", strCurrencys);
    }

    /// <summary>
    /// Has the platform download and install the full package.
    /// </summary>
    public static void ShowDownloadPackage()
    {
        CallPlatform("showDownloadPackage");
    }

    private static void CallPlatform(string method, params object[] args)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call(method, args);
            }
        }
    }
    #endregion

    /// <summary>
    /// Another player's info from the server (a person info result): the player is made from it,
    /// wearing its cloth, in place of the one there was for the role.
    /// </summary>
    public static void GetOtherPlayerInfo(GameMsgBase msg)
    {
        PersonInfo info = ((GameMsg_S2C_GetPersonInfoResult)msg).personInfo;
        NewPlayer old = NewPlayer.GetPlayer(info.m_nRoleId);
        if (old != null && old != NewPlayer.MainPlayer)
        {
            old.DestroyPlayer();
        }
        BriefAttr brief = new BriefAttr();
        brief.m_nRoleID = info.m_nRoleId;
        brief.m_strRoleName = info.m_roleName;
        brief.m_bIsBoy = info.m_cSex == (byte)Sex_Type.Male;
        brief.m_nSkinColor = info.m_cSkin;
        NewPlayer.CreateLogic(brief, true, info.m_ItemPacket, info.m_GenePacket);
    }
}
