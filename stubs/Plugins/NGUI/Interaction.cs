// Stand-in for the NGUI plug-in, written for this project from its callers; not NGUI's code.
// Clicks arrive as an "OnClick" message on the object clicked, as NGUI's camera sends it.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public static Vector2 lastTouchPosition;

    // An object whose collider is switched off (a disabled button) is not hit, so gets nothing.
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy && (go.collider == null || go.collider.enabled))
            go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}

public class UIInput : MonoBehaviour
{
    public string text = "";
    public bool selected;
}

public class UICheckbox : MonoBehaviour
{
    public delegate void OnStateChange(bool state);

    public UISprite checkSprite;
    public bool startsChecked;
    public Transform radioButtonRoot;
    public GameObject eventReceiver;
    public string functionName = "OnActivate";
    public OnStateChange onStateChange;

    private bool m_Checked;
    private bool m_Awake;

    public bool isChecked
    {
        get { return m_Checked; }
        set
        {
            // A checked radio button is unchecked only by checking another in its group.
            if (radioButtonRoot == null || value)
                Set(value);
        }
    }

    void Awake()
    {
        m_Awake = true;
        m_Checked = startsChecked;
        if (checkSprite != null)
            checkSprite.alpha = m_Checked ? 1f : 0f;
    }

    void OnClick()
    {
        if (enabled)
            isChecked = !isChecked;
    }

    private void Set(bool state)
    {
        // Set before the checkbox has woken, it is the state the checkbox starts with.
        if (!m_Awake)
            startsChecked = state;
        if (m_Checked == state)
            return;
        if (state && radioButtonRoot != null)
        {
            foreach (UICheckbox other in radioButtonRoot.GetComponentsInChildren<UICheckbox>(true))
                if (other != this && other.radioButtonRoot == radioButtonRoot)
                    other.Set(false);
        }
        m_Checked = state;
        if (checkSprite != null)
            checkSprite.alpha = state ? 1f : 0f;
        if (onStateChange != null)
            onStateChange(state);
        if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
            eventReceiver.SendMessage(functionName, state, SendMessageOptions.DontRequireReceiver);
    }
}

public class UIImageButton : MonoBehaviour
{
    public UISprite target;
    public string normalSprite = "";
    public string hoverSprite = "";
    public string pressedSprite = "";

    private bool m_Enabled = true;

    // With no target set, the button shows its own sprite or its first child's.
    void Awake()
    {
        if (target == null)
            target = GetComponentInChildren<UISprite>();
    }

    // A disabled button takes no clicks: its collider is switched off with it.
    public bool isEnabled
    {
        get { return m_Enabled; }
        set
        {
            m_Enabled = value;
            Collider col = GetComponent<Collider>();
            if (col != null)
                col.enabled = value;
            if (target != null)
                target.spriteName = normalSprite;
        }
    }
}

public class UIButtonMessage : MonoBehaviour
{
    public GameObject target;
    public string functionName = "";

    void OnClick()
    {
        if (enabled && !string.IsNullOrEmpty(functionName))
            (target != null ? target : gameObject).SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
    }
}

public class UIButtonTween : MonoBehaviour
{
}

public class UIScrollBar : MonoBehaviour
{
    public delegate void OnScrollBarChange(UIScrollBar sb);

    public OnScrollBarChange onAlphaChange;

    private float m_ScrollValue;
    private float m_Alpha = 1f;

    public float scrollValue
    {
        get { return m_ScrollValue; }
        set { m_ScrollValue = Mathf.Clamp01(value); }
    }

    public float alpha
    {
        get { return m_Alpha; }
        set
        {
            if (m_Alpha == value)
                return;
            m_Alpha = value;
            if (onAlphaChange != null)
                onAlphaChange(this);
        }
    }
}

public class UIGrid : MonoBehaviour
{
    public float cellHeight = 200f;
}

public class UIDragPanelContents : MonoBehaviour
{
    public UIDraggablePanel draggablePanel;
}

// The panel moves its contents under the clip area of its UIPanel; contents are measured by
// their objects' positions, since widgets have no drawn size here.
public class UIDraggablePanel : MonoBehaviour
{
    public float scrollWheelFactor = 0.25f;
    public bool shouldMoveHorizontally;

    private UIPanel m_Panel;
    private Vector3 m_StartPosition;
    private Vector4 m_StartClip;

    void Awake()
    {
        m_Panel = GetComponent<UIPanel>();
        m_StartPosition = transform.localPosition;
        if (m_Panel != null)
            m_StartClip = m_Panel.clipRange;
    }

    public void MoveRelative(Vector3 relative, bool restrict)
    {
        transform.localPosition += relative;
        if (m_Panel != null)
        {
            Vector4 clip = m_Panel.clipRange;
            clip.x -= relative.x;
            clip.y -= relative.y;
            m_Panel.clipRange = clip;
        }
        if (restrict)
            RestrictWithinBounds(true);
    }

    public void ResetPosition()
    {
        transform.localPosition = m_StartPosition;
        if (m_Panel != null)
            m_Panel.clipRange = m_StartClip;
    }

    // A positive delta scrolls back toward the start by that many clip areas.
    public void Scroll(float delta)
    {
        float page = m_Panel == null ? 0f : shouldMoveHorizontally ? m_Panel.clipRange.z : m_Panel.clipRange.w;
        Vector3 move = shouldMoveHorizontally ? new Vector3(delta * page * scrollWheelFactor, 0f, 0f) : new Vector3(0f, -delta * page * scrollWheelFactor, 0f);
        MoveRelative(move, true);
    }

    // Moves the contents back so that they cover the clip area as far as they can; true when
    // they had to move.
    public bool RestrictWithinBounds(bool instant)
    {
        if (m_Panel == null)
            return false;
        Vector4 clip = m_Panel.clipRange;
        float minX = float.MaxValue, maxX = float.MinValue, minY = float.MaxValue, maxY = float.MinValue;
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
        {
            Vector3 p = transform.InverseTransformPoint(w.transform.position);
            minX = Mathf.Min(minX, p.x);
            maxX = Mathf.Max(maxX, p.x);
            minY = Mathf.Min(minY, p.y);
            maxY = Mathf.Max(maxY, p.y);
        }
        if (minX > maxX)
            return false;
        Vector3 offset = new Vector3(Constrain(minX, maxX, clip.x, clip.z), Constrain(minY, maxY, clip.y, clip.w), 0f);
        if (offset == Vector3.zero)
            return false;
        MoveRelative(offset, false);
        return true;
    }

    // How far the contents [min, max] must move so the clip [centre - size/2, centre + size/2]
    // shows as much of them as it can, top or left first.
    private static float Constrain(float min, float max, float centre, float size)
    {
        float clipMin = centre - size / 2f;
        float clipMax = centre + size / 2f;
        if (max - min < size)
            return min < clipMin ? clipMin - min : max > clipMax ? clipMax - max : 0f;
        if (min > clipMin)
            return clipMin - min;
        if (max < clipMax)
            return clipMax - max;
        return 0f;
    }
}
