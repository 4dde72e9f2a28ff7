/*
 * Runs a rubbing gesture on a lantern. A press arms it, and horizontal drags then move a hand
 * sprite to the touch point and count every change of drag direction. Reaching m_nMinRubTimes
 * sends GameMsg_C2S_RequestRubLantern and turns off the guide flag in LanternData. Releasing the
 * press resets the count and hides the tween, particles and hand. The guide reappears if the rub
 * fell short and LanternData still asks for it.
 */
using UnityEngine;

public class LanternStarDust : MonoBehaviour 
{
    private enum RubDir
    {
        None,
        Positive,
        Negative,
    }
    [SerializeField]
    private Camera m_CameraUI;
    [SerializeField]
    private GameObject m_GoRubGuide;
    [SerializeField]
    private GameObject m_GoRubHand;
    [SerializeField]
    private TweenRotation m_TweenLanten;
    [SerializeField]
    private ParticleSystem m_ParticleStar;
    private RubDir m_RubDir = RubDir.None;
    /// <summary>
    /// m_curRubDir is the direction of the latest drag; m_RubDir is the last direction that was
    /// counted.
    /// </summary>
    private RubDir m_curRubDir = RubDir.None;
    
    private bool m_bStartRub = false;

    private bool m_bRubSuc = false;
    /// <summary>
    /// Counts direction changes, including the first drag away from None. With a minimum of 6,
    /// right, left, right, left, right, left reaches 6 on the sixth drag.
    /// </summary>
    private int m_nRubTimes = 0;
    [SerializeField]
    private int m_nMinRubTimes = 6;
    
    public void SetRubGuide()
    {
        m_GoRubGuide.SetActive(LanternData.m_StarDustGuide);        
    }

    private void Start() 
    {
        Vector3 vectScale = Vector3.one;
        m_ParticleStar.transform.localScale = vectScale;
    }

    private void OnPress(bool pressed)
    {
        if (pressed)
        {
            m_GoRubGuide.SetActive(false);
            m_bStartRub = true;
        }
        else
        {
            // After a success the count is still at or above the minimum, so the guide stays
            // hidden until the next press.
            if (m_nRubTimes < m_nMinRubTimes)
            {
                m_GoRubGuide.SetActive(LanternData.m_StarDustGuide);
            }
            m_bStartRub = false;

            m_bRubSuc = false;
            m_nRubTimes = 0;
            m_RubDir = RubDir.None;
            m_curRubDir = RubDir.None;
            m_TweenLanten.enabled = false;
            m_ParticleStar.gameObject.SetActive(false);
            m_GoRubHand.SetActive(false);
        }
    }    

    private void OnDrag(Vector2 delta)
    {
        if (m_bStartRub)
        {
            m_TweenLanten.enabled = true;
            m_ParticleStar.gameObject.SetActive(true);
            m_GoRubHand.SetActive(true);

            Vector2 vectPressPos = UICamera.lastTouchPosition;

            
            // The hand's screen position is compared with the last touch, and the hand is moved
            // only when they are more than one pixel apart.
            Vector2 vectPressPosUI = m_CameraUI.WorldToScreenPoint(m_GoRubHand.transform.position);         

            float fDistance = (vectPressPos - vectPressPosUI).magnitude;
            if (fDistance > 1.0f)
            {
                vectPressPos = m_CameraUI.ScreenToWorldPoint(vectPressPos);
                Vector3 vectHand = m_GoRubHand.transform.position;
                vectHand.x = vectPressPos.x;
                vectHand.y = vectPressPos.y;
                // Only x and y come from the touch; the hand keeps its own z.
                m_GoRubHand.transform.position = vectHand;
            }
            // A zero delta counts as Positive, so a vertical-only drag after a leftward one still
            // counts as a change.
            if (delta.x >= 0.0f)
            {
                m_curRubDir = RubDir.Positive;
            }
            else if (delta.x < 0.0f)
            {
                m_curRubDir = RubDir.Negative;
            }
            if (m_curRubDir != RubDir.None)
            {
                if (m_curRubDir != m_RubDir)
                {
                    m_RubDir = m_curRubDir;
                    ++m_nRubTimes;

                    // Success is handled once. Clearing m_bStartRub stops further counting until
                    // the next press.
                    if (!m_bRubSuc && m_nRubTimes >= m_nMinRubTimes)
                    {
                        m_bRubSuc = true;
                        m_bStartRub = false;
                        m_TweenLanten.enabled = false;
                        m_ParticleStar.gameObject.SetActive(false);
                        m_GoRubHand.SetActive(false);
                        OnRubSuc();
                    }
                }
            }
        }
    }

    private void OnClickCloseBtn()
    {
        // Resets the rub state so the next time this object is shown starts with no progress.
        m_bStartRub = false;

        m_bRubSuc = false;
        m_nRubTimes = 0;
        m_RubDir = RubDir.None;
        m_curRubDir = RubDir.None;        
        gameObject.SetActive(false);
    }

    private void OnRubSuc()
    {
        GameMsg_C2S_RequestRubLantern msg = new GameMsg_C2S_RequestRubLantern();
        MainLogic.SendMsg(msg);

        // Clearing the flag keeps the guide hidden on later presses and in SetRubGuide.
        LanternData.m_StarDustGuide = false;
    }
}
