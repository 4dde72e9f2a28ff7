/*
 * Base for quest list nodes that hold a name label. SetName fills the label and shows it; Reset
 * with isClear empties the label's text.
 */
using UnityEngine;

public class Mission_NodeBase : MonoBehaviour {

    public UILabel m_txtName;

    public void SetName(string strTxt)
    {
        if(null == m_txtName)
        {
            Debug.LogError("[Error] Txt Name Obj == NULL");
            return;
        }
        m_txtName.text = strTxt;
        m_txtName.gameObject.SetActive(true);
    }

    public virtual void Reset(bool isClear)
    {
        if(isClear && m_txtName != null)
            m_txtName.text = string.Empty;
    }

}
