/*
 * Checks how CParserServerInfo reads a server list in JSON, and how the login screen's server
 * chooser, in a running game, draws a row's load. The parser test feeds a fixed document holding
 * four servers, an upload address and a version, then reads back the grouped order and the
 * look-ups.
 */
using System.Collections.Generic;
using MyJson;
using UnityEngine;
using Xunit;

public class ServerListTests
{
    private const string ServersJson = @"{
        ""servers"": [
            { ""id"": 3, ""state"": 1, ""name"": ""Three"", ""ip"": ""127.0.0.1"", ""str"": ""a"", ""section"": 2 },
            { ""id"": 7, ""state"": 1, ""name"": ""Seven"", ""ip"": ""127.0.0.1"", ""str"": ""b"", ""section"": 0 },
            { ""id"": 5, ""state"": 2, ""name"": ""五"", ""ip"": ""127.0.0.1"", ""str"": ""c"", ""section"": 1 },
            { ""id"": 9, ""state"": 1, ""name"": ""Nine"", ""ip"": ""127.0.0.1"", ""str"": ""d"", ""section"": 2 }
        ],
        ""upload"": [ { ""ip"": ""127.0.0.2"", ""port"": 81 } ],
        ""versioncode"": ""2.1.0""
    }";

    // Servers are grouped new/hot (section 1), then official (2), then the rest, highest id first.
    [Fact]
    public void ParsesAndGroupsTheServerList()
    {
        CParserServerInfo info = new CParserServerInfo();
        info.Parse(Json.Parse(ServersJson) as JsonNode_Object);

        // Section 1 comes first (5), then section 2 by falling id (9, 3), then section 0 (7).
        Assert.Equal(new[] { 5, 9, 3, 7 }, info.GetServerList().ConvertAll(s => s.m_ServerId));
        Assert.Equal("五", info.GetServerInfoById(5).m_ServerName);
        // An id that is not in the list gives null.
        Assert.Null(info.GetServerInfoById(4));
        Assert.Equal(81, info.UploadIPInfo.m_Port);
        // The document has no download entry, so its address stays null.
        Assert.Null(info.DownloadIPInfo.m_IP);
        Assert.Equal("2.1.0", info.Version);
    }

    // The list's row lights as many load bars as its server's load: Local (data/Servers.ini) is
    // Free, one of three.
    [Fact]
    public void ARowLightsTheLoadBarsOfItsState()
    {
        Game.Start();
        try
        {
            // Opening the chooser clones the list's row prefab; the first clone is the row
            // checked.
            Scene.Click("LoginUI/OnClickChooseServer");
            Transform row = GameObject.Find("LoginUI/m_ServerInfoCtrl/m_ServerInfoList/m_ItemsGrid/m_Preb(Clone)").transform;
            List<bool> lit = new List<bool>();
            // Several children share the name m_SpriteState, so all of them are walked in order;
            // the Find below returns the first of them.
            foreach (Transform child in row)
                if (child.name == "m_SpriteState")
                    lit.Add(child.gameObject.activeSelf);
            Assert.Equal(new[] { true, false, false }, lit);
            Assert.Equal("xf_lc", row.Find("m_SpriteState").GetComponent<UISprite>().spriteName);
        }
        finally
        {
            Game.Stop();
        }
    }
}
