using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The entries waiting in the message box, oldest first. Opening an entry takes it out and shows
/// its window with its data, or, for a notice, calls the receiver's method with its TipInfo.
/// </summary>
public class MsgBoxData
{
    public class MsgInfo
    {
        public MsgBoxInfoType m_Type;
        public string m_Title;
        public UIFlag m_Flag;
        public object m_Data;
        public TipInfo m_TipInfo;
        public GameObject m_Receiver;
        public string m_Method;
    }

    public static List<MsgInfo> m_MsgList = new List<MsgInfo>();

    public static void AddMsg(MsgBoxInfoType type, UIFlag flag, object data, string title)
    {
        MsgInfo info = new MsgInfo();
        info.m_Type = type;
        info.m_Title = title;
        info.m_Flag = flag;
        info.m_Data = data;
        m_MsgList.Add(info);
    }

    public static void AddTipMsg(MsgBoxInfoType type, string title, TipInfo tipInfo, GameObject receiver, string method)
    {
        MsgInfo info = new MsgInfo();
        info.m_Type = type;
        info.m_Title = title;
        info.m_TipInfo = tipInfo;
        info.m_Receiver = receiver;
        info.m_Method = method;
        m_MsgList.Add(info);
    }

    /// <summary>
    /// A notice whose receiver is gone is dropped.
    /// </summary>
    public static void OpenMsg(MsgInfo info)
    {
        if (!m_MsgList.Remove(info))
        {
            return;
        }

        if (info.m_TipInfo != null)
        {
            if (info.m_Receiver != null)
            {
                info.m_Receiver.SendMessage(info.m_Method, info.m_TipInfo);
            }
        }
        else
        {
            UIMgr.ShowUISync(info.m_Flag, info.m_Data);
        }
    }
}
