/*
 * Parses a server-list JSON reply and keeps two views of the servers: the raw parse order and a
 * display order. Parse fills both lists, reads the upload and download endpoints, and may replace
 * the version string; the getters are meant to be read after it has run. In the display order,
 * servers with section 1 come first, then section 2, then all others, each group sorted by id from
 * high to low.
 */
using UnityEngine;
using System.Collections.Generic;
using MyJson;

/// <summary>
/// 解析服务器信息
/// </summary>
public class CParserServerInfo
{
    public CParserServerInfo()
    {

    }

    /// <summary>
    /// 解析从服务器获取的消息
    /// </summary>
    public void Parse(JsonNode_Object json)
    {
        // With no "servers" key the loop is skipped, but SortServerList still runs over whatever
        // the list already holds.
        if (json.ContainsKey("servers"))
        {
            int count = (json["servers"] as JsonNode_Array).Count;

            for (int i = 0; i < count; ++i)
            {
                ServerInfo serverInfo = new ServerInfo();
                JsonNode_Object childjson = (((json["servers"] as JsonNode_Array)[i]) as JsonNode_Object);
                serverInfo.Parse(childjson);
                // Neither list is cleared here, so each call to Parse appends to what earlier
                // calls added.
                m_ServerList.Add(serverInfo);
            }

        }

        // Sorting must follow the parse loop, because it copies m_ServerList into m_SortServerList
        // in display order.
        SortServerList();
        
        if (json.ContainsKey("upload"))
        {
            // Only the first element of the "upload" array is read; any further entries are
            // ignored.
            m_UploadIPInfo.Parse((((json["upload"] as JsonNode_Array)[0]) as JsonNode_Object));
        }

        if (json.ContainsKey("download"))
        {
            m_DownloadIPInfo.Parse((((json["download"] as JsonNode_Array)[0]) as JsonNode_Object));
        }
        
        if (json.ContainsKey("versioncode"))
        {
            // When the key is absent, the default "1.0.0" stays.
            m_strVersion = json["versioncode"] as JsonNode_ValueString;
        }
    }
    
    void SortServerList()
    {
        // Sorts in place by id, descending, by reversing the comparison. The grouping loop below
        // walks this sorted list, so each group keeps the descending id order.
        m_ServerList.Sort(delegate(ServerInfo a, ServerInfo b)
        {
            return b.m_ServerId.CompareTo(a.m_ServerId);
        });

        List<ServerInfo> newHot = new List<ServerInfo>();
        List<ServerInfo> official = new List<ServerInfo>();
        List<ServerInfo> unknown = new List<ServerInfo>();
        
        // For example, ids 1, 3, 2 and 4 with sections 1, 2, 0 and 1 sort to 4, 3, 2, 1 and group
        // into 4, 1, then 3, then 2.
        for(int i = 0; i < m_ServerList.Count; ++i)
        {
            if(m_ServerList[i].m_ServerSign == 1)
            {
                newHot.Add(m_ServerList[i]);
            }
            else if(m_ServerList[i].m_ServerSign == 2)
            {
                official.Add(m_ServerList[i]);
            }
            else
            {
                unknown.Add(m_ServerList[i]);
            }
        }

        m_SortServerList.AddRange(newHot);
        m_SortServerList.AddRange(official);
        m_SortServerList.AddRange(unknown);
    }

    /// <summary>
    /// 服务器静态列表信息
    /// </summary>
    public class ServerInfo
    {
        public ServerInfo()
        {

        }
        
        public void Parse(JsonNode_Object json)
        {
            m_ServerId   = (json["id"] as JsonNode_ValueString).AsInt();
            m_ServerState   = (json["state"] as JsonNode_ValueString).AsInt();
            m_ServerName = json["name"] as JsonNode_ValueString; 
            m_ServerIp   = json["ip"] as JsonNode_ValueString; 
            m_ServerDes  = json["str"] as JsonNode_ValueString; 
            m_ServerSign = (json["section"] as JsonNode_ValueString).AsInt();
            // The port is set to 7750 here and is not read from the JSON.
            m_ServerPort = 7750;
        }
        
        public int m_ServerId   = 0;      //服务器唯一id
        public int m_ServerState = 0;       //服务器运行状态
        public string m_ServerName = null;    // 服务器名字
        public string m_ServerIp   = null;    // 服务器ip 
        public int m_ServerPort = 7750;    //服务器端口号
        public string m_ServerDes  = null;    //服务器推荐信息

        /// <summary>
        /// Holds the "section" value, which SortServerList uses for grouping: 1 first, 2 second,
        /// any other value last.
        /// </summary>
        public int m_ServerSign = 0;
    };


    private List<ServerInfo> m_ServerList = new List<ServerInfo>();
    private List<ServerInfo> m_SortServerList = new List<ServerInfo>();
    
    //上传的IP信息
    private IPInfo m_UploadIPInfo = new IPInfo();
    //下载的信息
    

    private IPInfo m_DownloadIPInfo = new IPInfo();

    private string m_strVersion = "1.0.0";

    public IPInfo UploadIPInfo
    {
        get {return m_UploadIPInfo;}
    }
    public IPInfo DownloadIPInfo
    {
        get {return m_DownloadIPInfo;}
    }

    public string Version
    {
        get{return m_strVersion;}
    }
    
   

    /// <summary>
    /// 返回服务器列表
    /// </summary>
    public List<ServerInfo> GetServerList()
    {
        // Returns the list field itself, in display order, not a copy.
        return m_SortServerList;
    }
    
    /// <summary>
    /// 通过服务器ID返回服务器信息
    /// </summary>
    public ServerInfo GetServerInfoById(int id)
    {
        // Searches the unsorted parse-order list and returns the first server with a matching id,
        // or null when none matches.
        for(int i = 0; i < m_ServerList.Count; ++i)
        {
            if(m_ServerList[i].m_ServerId == id)
            {
                return m_ServerList[i];
            }
        }
        return null;
    }
    
    
    public class IPInfo
    {
        public string m_IP = null;
        public int m_Port = 0;
        
        public void Parse(JsonNode_Object json)
        {
            m_IP   = json["ip"] as JsonNode_ValueString; 
            m_Port = (json["port"] as JsonNode_ValueString).AsInt(); 
        }
    }
}
