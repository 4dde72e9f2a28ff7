/*
 * Each content item registers with the scroll controller on Start, and hands its press and release
 * events to the controller so it can snap.
 */
using UnityEngine;

public class UIScrollViewContents : MonoBehaviour
{
    [SerializeField]
    UIScrollOnCenter m_ScrollOnCenter;
    void OnPress(bool isPress)
    {
        m_ScrollOnCenter.MathScrollPos(isPress);
    }

    void Start()
    {
        m_ScrollOnCenter.Regist();
    }
}
