using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// Temporary stand-ins for members other areas own (the mall area 10 and the divorce area 15),
// written from the call sites of the info card, the personal board and the studio; this file is
// dropped when the areas are joined.

public partial class NewGuideData
{
    public static bool m_GuideBlocking = false;
}

public partial class GuideArrowControl
{
    public GuideArrowDir m_Dir;

    /// <summary>
    /// The arrow, replacing any other, goes under the dock pointing its way.
    /// </summary>
    public static void AttachGuideArrow(Transform dock, GuideArrowDir dir)
    {
        DettachGuideArrow();
        GameObject arrow = new GameObject("GuideArrow");
        arrow.transform.parent = dock;
        arrow.AddComponent<GuideArrowControl>().m_Dir = dir;
    }

    public static void AttachGuideArrow(Transform dock, GuideArrowDir dir, Vector3 blockTL, Vector3 blockBR)
    {
        AttachGuideArrow(dock, dir);
    }
}

public static class WorldSceneStubs
{
    public static void EnterBuilding(this WorldScene scene, UIFlag flag)
    {
        scene.StartCoroutine(scene.InBuilding(flag));
    }

    /// <summary>
    /// The world's window opens and the building's hides.
    /// </summary>
    public static void LeaveBuilding(this WorldScene scene, UIFlag flag)
    {
        UIMgr.ShowUISync(UIFlag.UI_World, null, flag);
    }
}

/// <summary>
/// Area 10: the camera button a window puts at a dock. A click runs the start callback, lets a
/// frame be drawn (the photo), runs the end and button callbacks and hands the photo to the
/// platform's share with the text of its share flag.
/// </summary>
public class PhotoCaptureControl : MonoBehaviour
{
    private static PhotoCaptureControl s_Capture = null;

    private Callback m_StartCallback = null;
    private Callback m_EndCallback = null;
    private Callback<object> m_ButtonCallback = null;
    private object m_ButtonData = null;
    private ShareUIFlag m_ShareFlag = ShareUIFlag.None;

    public static void AttachPhotoCapture(Transform dock, bool bHideSelf, Callback startCallback, Callback endCallback,
        Callback<object> buttonCallback, object buttonData, ShareUIFlag shareFlag)
    {
        DettachPhotoCapture();
        GameObject go = UIWndLoader.LoadPrefab(typeof(PhotoCaptureControl));
        go.transform.parent = dock;
        go.SetActive(true);
        s_Capture = go.GetComponent<PhotoCaptureControl>();
        s_Capture.m_StartCallback = startCallback;
        s_Capture.m_EndCallback = endCallback;
        s_Capture.m_ButtonCallback = buttonCallback;
        s_Capture.m_ButtonData = buttonData;
        s_Capture.m_ShareFlag = shareFlag;
    }

    public static void DettachPhotoCapture()
    {
        if (s_Capture != null)
        {
            GameObject capture = s_Capture.gameObject;
            s_Capture = null;
            capture.transform.parent = null;
            Destroy(capture);
        }
    }

    void OnClickCapture()
    {
        StartCoroutine(Capture());
    }

    private IEnumerator Capture()
    {
        m_StartCallback();
        yield return null;
        m_EndCallback();
        if (m_ButtonCallback != null)
        {
            m_ButtonCallback(m_ButtonData);
        }
        string strContent = ShareContentFactory.GetShareContent(m_ShareFlag).GetContent();
        MainLogic.SharePhoto(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PhotoCapture.png"), strContent, ((int)SharePlatform.Qzone).ToString(), ((int)m_ShareFlag).ToString());
    }
}

public static class MallCartData
{
    private static List<ushort> s_Items = new List<ushort>();

    public static List<ushort> Data
    {
        get { return s_Items; }
    }

    public static void Clear()
    {
        s_Items.Clear();
    }

    public static void Prepare()
    {
    }

    public static void Add(ushort itemId)
    {
        s_Items.Add(itemId);
    }
}

public static class MallUtil
{
    public static void RequestSomeGoods(List<ushort> itemList)
    {
        MainLogic.SendMsg(new GameMsg_C2S_MallSomeGoods());
    }

    /// <summary>
    /// All goods in one category, 0; nShowCount is how many.
    /// </summary>
    public static XQHashtable CreateTypeGoodMap(Hashtable goodMap, ref ushort nShowCount)
    {
        XQHashtable typeMap = new XQHashtable();
        XQHashtable goods = new XQHashtable();
        foreach (object key in goodMap.Keys)
        {
            goods[key] = goodMap[key];
        }
        typeMap[(ushort)0] = goods;
        nShowCount = (ushort)goods.Count;
        return typeMap;
    }
}

public class CartControl : UIWnd
{
    public enum CartType
    {
        Default = 0,
        SaveCurrent,
        MyWish,
        InfoCard,
        Chat,
        ItemBag,
        Official,
        CART_TYPE_DIVORCE,
        Studio,
    }

    public static void CallMallCart(CartType type, List<ushort> itemList)
    {
        MallCartData.Prepare();
        foreach (ushort itemId in itemList)
        {
            MallCartData.Add(itemId);
        }
        UIMgr.ShowUISync(UIFlag.UI_MallCart, type);
    }
}

public partial class MallGood
{
    public CItemInfo m_ItemInfo;
}

// Area 10 owns CItemInfo's members.
public static class ZZ_Stubs
{
    extension(CItemInfo info)
    {
        /// <summary>
        /// Area 10: the item's introduction from the item table; none until then.
        /// </summary>
        public string m_strIntro
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Area 10: whether the item table marks the item as clothing; none is until then.
        /// </summary>
        public bool IsCloth()
        {
            return false;
        }

        /// <summary>
        /// Area 10: the cloth's position (an ItemCloth_Type number) from the item table; none
        /// (-1) until then.
        /// </summary>
        public int GetClothPos()
        {
            return -1;
        }
    }
}
