using MyJson;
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

        Assert.Equal(new[] { 5, 9, 3, 7 }, info.GetServerList().ConvertAll(s => s.m_ServerId));
        Assert.Equal("五", info.GetServerInfoById(5).m_ServerName);
        Assert.Null(info.GetServerInfoById(4));
        Assert.Equal(81, info.UploadIPInfo.m_Port);
        Assert.Null(info.DownloadIPInfo.m_IP);
        Assert.Equal("2.1.0", info.Version);
    }
}
