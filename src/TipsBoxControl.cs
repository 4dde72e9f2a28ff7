/*
 * Each Show method loads a fresh box through OpenBox, shows either the OK set or the Yes/No set,
 * and stores the callbacks on that instance. Awake points the three buttons at the click handlers
 * by name. The box survives scene loads until a click closes it.
 */
using UnityEngine;

/// <summary>
/// A box with a text and either an OK button or Yes and No buttons. Each call opens a box of its
/// own; a click closes it and then runs that button's callback, if any.
/// </summary>
public class TipsBoxControl : MonoBehaviour
{
    public delegate void CallBKNoData();
    public delegate void CallBKWithData(object data);

    [SerializeField]
    private UILabel m_LabelContent;
    [SerializeField]
    private UIButtonMessage m_BtnOK;
    [SerializeField]
    private UILabel m_LabelOK;
    [SerializeField]
    private UIButtonMessage m_BtnYes;
    [SerializeField]
    private UILabel m_LabelYes;
    [SerializeField]
    private UIButtonMessage m_BtnNo;

    private CallBKNoData m_OKCallBK;
    private CallBKNoData m_YesCallBK;
    private CallBKNoData m_NoCallBK;
    /// <summary>
    /// Yes and No each have a plain callback and a data callback. A click runs whichever are set,
    /// the plain one first, so setting both runs both.
    /// </summary>
    private CallBKWithData m_YesDataCallBK;
    private object m_YesData;
    private CallBKWithData m_NoDataCallBK;
    private object m_NoData;

    void Awake()
    {
        // The handlers are named here as strings, so renaming OnClickOK, OnClickYes or OnClickNo
        // means changing these strings too.
        m_BtnOK.target = gameObject;
        m_BtnOK.functionName = "OnClickOK";
        m_BtnYes.target = gameObject;
        m_BtnYes.functionName = "OnClickYes";
        m_BtnNo.target = gameObject;
        m_BtnNo.functionName = "OnClickNo";
    }

    public static void ShowOKTipsBox(string content, CallBKNoData callBK = null)
    {
        TipsBoxControl box = OpenBox(content, true);
        box.m_OKCallBK = callBK;
    }

    /// <summary>
    /// The custom OK text applies only to this box, since every call loads a new one.
    /// </summary>
    public static void ShowOKTipsBox(string content, string okText, CallBKNoData callBK = null)
    {
        TipsBoxControl box = OpenBox(content, true);
        box.m_LabelOK.text = okText;
        box.m_OKCallBK = callBK;
    }

    public static void ShowYesNoTipsBox(string content, CallBKNoData yesCallBK, CallBKNoData noCallBK = null)
    {
        TipsBoxControl box = OpenBox(content, false);
        box.m_YesCallBK = yesCallBK;
        box.m_NoCallBK = noCallBK;
    }

    /// <summary>
    /// This overload sets no No callback, so No only closes the box.
    /// </summary>
    public static void ShowYesNoTipsBox(string content, CallBKWithData yesCallBK, object yesData)
    {
        TipsBoxControl box = OpenBox(content, false);
        box.m_YesDataCallBK = yesCallBK;
        box.m_YesData = yesData;
    }

    public static void ShowYesNoTipsBox(string content, string yesText, CallBKNoData yesCallBK, CallBKNoData noCallBK = null)
    {
        TipsBoxControl box = OpenBox(content, false);
        box.m_LabelYes.text = yesText;
        box.m_YesCallBK = yesCallBK;
        box.m_NoCallBK = noCallBK;
    }

    public static void ShowYesNoTipsBox(string content, string yesText, CallBKWithData yesCallBK, object yesData, CallBKWithData noCallBK = null, object noData = null)
    {
        TipsBoxControl box = OpenBox(content, false);
        box.m_LabelYes.text = yesText;
        box.m_YesDataCallBK = yesCallBK;
        box.m_YesData = yesData;
        box.m_NoDataCallBK = noCallBK;
        box.m_NoData = noData;
    }

    /// <summary>
    /// The loaded object must carry a TipsBoxControl for the lines below to work. DontDestroyOnLoad
    /// keeps it across scene changes until Close destroys it.
    /// </summary>
    private static TipsBoxControl OpenBox(string content, bool okBox)
    {
        GameObject go = UIWndLoader.LoadPrefab(typeof(TipsBoxControl));
        DontDestroyOnLoad(go);
        go.SetActive(true);
        TipsBoxControl box = go.GetComponent<TipsBoxControl>();
        box.m_LabelContent.text = content;
        // okBox true shows only the OK button and label; false shows only Yes, its label and No.
        box.m_BtnOK.gameObject.SetActive(okBox);
        box.m_LabelOK.gameObject.SetActive(okBox);
        box.m_BtnYes.gameObject.SetActive(!okBox);
        box.m_LabelYes.gameObject.SetActive(!okBox);
        box.m_BtnNo.gameObject.SetActive(!okBox);
        return box;
    }

    /// <summary>
    /// Deactivating first hides the box at once, because Unity delays Destroy until the end of the
    /// frame.
    /// </summary>
    private void Close()
    {
        gameObject.SetActive(false);
        Destroy(gameObject);
    }

    void OnClickOK()
    {
        // The box closes before the callback runs, so a callback can open another box. The fields
        // read after Close are still there because the destroy is deferred.
        Close();
        if (m_OKCallBK != null)
        {
            m_OKCallBK();
        }
    }

    void OnClickYes()
    {
        Close();
        if (m_YesCallBK != null)
        {
            m_YesCallBK();
        }
        if (m_YesDataCallBK != null)
        {
            m_YesDataCallBK(m_YesData);
        }
    }

    void OnClickNo()
    {
        Close();
        if (m_NoCallBK != null)
        {
            m_NoCallBK();
        }
        if (m_NoDataCallBK != null)
        {
            m_NoDataCallBK(m_NoData);
        }
    }
}
