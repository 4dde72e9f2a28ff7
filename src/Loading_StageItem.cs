/*
 * Shows one loading stage as a name label and a progress fill, where callers pass progress as a
 * percentage and can reset or hide the row.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class Loading_StageItem : MonoBehaviour
{
    [SerializeField] private UILabel m_NameLabel;
    [SerializeField] private UISprite m_ProgressSprite;
    [HideInInspector]
    public byte m_CurProgressVal = 0;

    void Start()
    {
        GlobalFunc.SetFont(gameObject);
        m_ProgressSprite.fillAmount = 0;
    }

    public void RefreshProgress(byte progressVal)
    {
        // The float divisor keeps this from being integer division, so 50 gives a fill of 0.5.
        m_ProgressSprite.fillAmount = progressVal / 100f;
        m_CurProgressVal = progressVal;
    }
    public void RefreshName(string strName)
    {
        m_NameLabel.text = strName;
    }

    public void ResetData()
    {
        // This also reactivates a row that Hide turned off.
        gameObject.SetActive(true);
        m_NameLabel.text = string.Empty;
        m_ProgressSprite.fillAmount = 0;
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
