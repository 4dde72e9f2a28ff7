using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// The camera button a window puts at a dock: a click takes a photo between the window's start
/// and end callbacks and hands it to the platform's share with the text of its share flag. The
/// platform answers through MainLogic's share success ("flag&amp;ExData"). One button is attached at
/// a time; a window that hides detaches only its own, not the one of the window shown in its place.
/// The photo itself is drawing: none is written here, only its path is handed on.
/// </summary>
public class PhotoCaptureControl : MonoBehaviour
{
    private static PhotoCaptureControl s_Capture = null;

    [SerializeField]
    private UISprite m_spriteCamera;

    private bool m_bHideSelf = false;
    private Callback m_StartCallback = null;
    private Callback m_EndCallback = null;
    private Callback<object> m_ButtonCallback = null;
    private object m_ButtonData = null;
    private ShareUIFlag m_ShareFlag = ShareUIFlag.None;

    // Set by AttachPhotoCaptureCamera: the camera the photo is taken with, the area of the screen
    // it shows, and the action the model does for it.
    private Camera m_Camera = null;
    private Vector3 m_CameraTL = Vector3.zero;
    private Vector3 m_CameraBR = Vector3.zero;
    private string m_strActionName = string.Empty;

    /// <summary>
    /// bHideSelf: the button hides itself from the photo, for windows whose callbacks do not.
    /// </summary>
    public static void AttachPhotoCapture(Transform dock, bool bHideSelf, Callback startCallback, Callback endCallback)
    {
        AttachPhotoCapture(dock, bHideSelf, startCallback, endCallback, null, null, ShareUIFlag.None);
    }

    /// <summary>
    /// buttonCallback gets buttonData when the button is clicked.
    /// </summary>
    public static void AttachPhotoCapture(Transform dock, bool bHideSelf, Callback startCallback, Callback endCallback,
        Callback<object> buttonCallback, object buttonData, ShareUIFlag shareFlag)
    {
        PhotoCaptureControl capture = Attach(dock);
        capture.m_bHideSelf = bHideSelf;
        capture.m_StartCallback = startCallback;
        capture.m_EndCallback = endCallback;
        capture.m_ButtonCallback = buttonCallback;
        capture.m_ButtonData = buttonData;
        capture.m_ShareFlag = shareFlag;
    }

    public static void AttachPhotoCaptureCamera(Transform dock, Camera camera, Vector3 cameraTL, Vector3 cameraBR,
        Callback startCallback, Callback endCallback, ShareUIFlag shareFlag, string strActionName)
    {
        AttachPhotoCapture(dock, false, startCallback, endCallback, null, null, shareFlag);
        s_Capture.m_Camera = camera;
        s_Capture.m_CameraTL = cameraTL;
        s_Capture.m_CameraBR = cameraBR;
        s_Capture.m_strActionName = strActionName;
    }

    public static void DettachPhotoCapture()
    {
        if (s_Capture != null && (UIMgr.HidingWnd == null || s_Capture.transform.IsChildOf(UIMgr.HidingWnd.transform)))
        {
            GameObject capture = s_Capture.gameObject;
            s_Capture = null;
            capture.transform.parent = null;
            Destroy(capture);
        }
    }

    private static PhotoCaptureControl Attach(Transform dock)
    {
        DettachPhotoCapture();
        GameObject go = UIWndLoader.LoadPrefab(typeof(PhotoCaptureControl));
        go.transform.parent = dock;
        go.SetActive(true);
        s_Capture = go.GetComponent<PhotoCaptureControl>();
        return s_Capture;
    }

    void OnDestroy()
    {
        if (s_Capture == this)
        {
            s_Capture = null;
        }
    }

    void OnClickCapture()
    {
        StartCoroutine(Capture());
    }

    private IEnumerator Capture()
    {
        if (m_StartCallback != null)
        {
            m_StartCallback();
        }
        if (m_bHideSelf)
        {
            m_spriteCamera.gameObject.SetActive(false);
        }

        // The frame drawn now is the photo.
        yield return null;

        m_spriteCamera.gameObject.SetActive(true);
        if (m_EndCallback != null)
        {
            m_EndCallback();
        }
        if (m_ButtonCallback != null)
        {
            m_ButtonCallback(m_ButtonData);
        }

        string strPhoto = Path.Combine(Path.GetTempPath(), "PhotoCapture.png");
        string strContent = ShareContentFactory.GetShareContent(m_ShareFlag).GetContent();
        MainLogic.SharePhoto(strPhoto, strContent, ((int)SharePlatform.Qzone).ToString(), ((int)m_ShareFlag).ToString());
    }
}
