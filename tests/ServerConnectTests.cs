using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// The client's connection against the game server stand-in on loopback.
public class ServerConnectTests
{
    [Fact]
    public void LoginArrivesWithItsFieldsAndTheRuleReplyComesBack()
    {
        MsgFactoryBuilder.BuilderFactory();
        int port = FreePort();
        string rules = Path.GetTempFileName();
        File.WriteAllText(rules, "on 257 send " + (ushort)GameMsgCode.ResAuctionList +
            " u8:2 u32:30 bool:true str:\"搜索 \\\"x\\\"\" u16:1 u16:5 u16:1 u16:7 u16:100 u16:3 i32:-4 u32:500 u8:1\n");
        List<string> log = new List<string>();
        Process server = Process.Start(new ProcessStartInfo("dotnet", "GameServer.dll " + port + " " + rules)
        {
            RedirectStandardOutput = true,
            WorkingDirectory = AppContext.BaseDirectory,
        });
        server.OutputDataReceived += (s, e) => { lock (log) if (e.Data != null) log.Add(e.Data); };
        server.BeginOutputReadLine();
        try
        {
            Until(() => { lock (log) return log.Count > 0; });
            ServerConnect conn = new ServerConnect();
            conn.InitServerConnect();
            conn.Connect("127.0.0.1", port);
            Assert.True(((GAMEMSG_SYSTEM_connect)Next(conn)).m_bSucceed);
            Assert.True(conn.IsConnected);

            GameMsg_C2S_Login login = new GameMsg_C2S_Login { m_nPID = 3, m_strAccountName = "舞者", m_arPwd = new byte[] { 9, 8 } };
            conn.SendMessage(login);
            conn.TrySendMsg();

            GameMsg_S2C_RequestAuctionListRes reply = (GameMsg_S2C_RequestAuctionListRes)Next(conn);
            Assert.Equal(2, reply.m_AuctionState);
            Assert.Equal(30u, reply.m_AuctionCD);
            Assert.True(reply.m_IsSearch);
            Assert.Equal("搜索 \"x\"", reply.m_SearchKeyword);
            Assert.Equal(5, reply.m_TotalCount);
            GroupBuyingItem item = Assert.Single(reply.m_AuctionList);
            Assert.Equal(7, item.m_ItemIndex);
            Assert.Equal(100, item.m_Item.m_nItemID);
            Assert.Equal(-4, item.m_Item.m_nMatune);
            Assert.Equal(500u, item.m_Price);
            Assert.Equal(1, item.m_PayType);

            string recv;
            lock (log) recv = log.Find(l => l.StartsWith("recv code=257 "));
            string hex = recv.Substring(recv.IndexOf("body=") + 5).Replace("-", "");
            NetReadBuffer body = new NetReadBuffer(Convert.FromHexString(hex));
            Assert.Equal(3, body.GetUShort());
            Assert.Equal("", body.GetPerfixString());
            Assert.Equal("", body.GetPerfixString());
            Assert.Equal("舞者", body.GetPerfixString());
            Assert.Equal(2, body.GetUShort());
            Assert.Equal(9, body.GetByte());

            server.Kill();
            Assert.IsType<GAMEMSG_SYSTEM_disconnect>(Next(conn));
            Assert.False(conn.IsConnected);
        }
        finally
        {
            if (!server.HasExited)
                server.Kill();
            File.Delete(rules);
        }
    }

    [Fact]
    public void ConnectingToAClosedPortReportsFailure()
    {
        ServerConnect conn = new ServerConnect();
        conn.InitServerConnect();
        conn.Connect("127.0.0.1", FreePort());
        Assert.False(((GAMEMSG_SYSTEM_connect)Next(conn)).m_bSucceed);
        Assert.False(conn.IsConnected);
    }

    private static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    private static GameMsgBase Next(ServerConnect conn)
    {
        GameMsgBase msg = null;
        Until(() => (msg = (GameMsgBase)conn.GetMessage()) != null);
        return msg;
    }

    private static void Until(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
            Thread.Sleep(10);
        }
    }
}
