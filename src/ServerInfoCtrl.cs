/*
 * Drives the server-picker panel. Show activates the panel and passes the list and the preselected
 * id down to ServerInfoList. Picking an item or closing the panel reports an id to the login
 * controller and hides the panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class ServerInfoCtrl : MonoBehaviour
{
    [SerializeField]
    private UILabel m_LabelLastServerName = null;
    [SerializeField]
    private ServerInfoList m_ServerInfoList = null;

    [SerializeField]
    private LoginUI_Control m_LoginCtrl;

    private int m_chooseSeverId = 0;

    public void Show(bool show,List<CParserServerInfo.ServerInfo> listServer = null,string lastServerName = "",int chooseSeverId = 0)
    {
        gameObject.SetActive(show);
        // Init runs only when showing, so Show(false) needs no list.
        if (show)
            Init(listServer, lastServerName, chooseSeverId);
    }

    private void Init(List<CParserServerInfo.ServerInfo> listServer, string lastServerName, int chooseSeverId)
    {
        if (m_LabelLastServerName != null)
        {
            m_LabelLastServerName.text = lastServerName;
        }

        if (m_ServerInfoList != null)
        {
            m_ServerInfoList.InitItemList(listServer, chooseSeverId);
        }

        // Stored so that OnClickClose can hand the original choice back when nothing is picked.
        m_chooseSeverId = chooseSeverId;
    }

   public void OnClickItem(CParserServerInfo.ServerInfo serverInfo)
	{
        m_LoginCtrl.SetCurServer(serverInfo.m_ServerId);
        Show(false);
	}

    void OnClickClose()
    {
        // Closing without a pick sends back the id that was preselected when the panel was shown.
        m_LoginCtrl.SetCurServer(m_chooseSeverId);
        Show(false);
    }
}
