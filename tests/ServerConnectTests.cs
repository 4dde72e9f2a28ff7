/*
 * Drives ServerConnect against ServerStandIn, a loopback server that answers each received message
 * code with the reply written in its rule text, and checks the wire format in both directions.
 * Every outcome reaches the test as a message from GetMessage, including connection success,
 * connection failure and disconnection, so Next polls until one is ready. SendMessage only queues
 * a message, and TrySendMsg puts it on the wire.
 */
using System;
using Xunit;

// The client's connection against the game server stand-in on loopback.
public class ServerConnectTests
{
    [Fact]
    public void LoginArrivesWithItsFieldsAndTheRuleReplyComesBack()
    {
        // The message factory is built before any reply is read; the rule answers the login's code
        // 257 with the auction list reply, whose escaped quotes reach the keyword as plain quotes.
        MsgFactoryBuilder.BuilderFactory();
        using ServerStandIn server = new ServerStandIn("on 257 send " + (ushort)GameMsgCode.ResAuctionList +
            " u8:2 u32:30 bool:true str:\"搜索 \\\"x\\\"\" u16:1 u16:5 u16:1 u16:7 u16:100 u16:3 i32:-4 u32:500 u8:1\n");
        ServerConnect conn = new ServerConnect();
        conn.InitServerConnect();
        conn.Connect("127.0.0.1", server.Port);
        // The first message after Connect is the connection result.
        Assert.True(((GAMEMSG_SYSTEM_connect)Next(conn)).m_bSucceed);
        Assert.True(conn.IsConnected);

        GameMsg_C2S_Login login = new GameMsg_C2S_Login { m_nPID = 3, m_strAccountName = "舞者", m_arPwd = new byte[] { 9, 8 } };
        conn.SendMessage(login);
        conn.TrySendMsg();

        // The reply decodes field by field: state 2, cooldown 30, search on, the keyword, total 5,
        // then one item at index 7 with ID 100, -4, price 500 and pay type 1.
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

        ServerStandIn.Until(() => server.Received(257).Count > 0);
        // The login body holds the PID, two empty prefixed strings, the account name, then the
        // password as its length, 2, followed by its bytes.
        NetReadBuffer body = server.Received(257)[0];
        Assert.Equal(3, body.GetUShort());
        Assert.Equal("", body.GetPerfixString());
        Assert.Equal("", body.GetPerfixString());
        Assert.Equal("舞者", body.GetPerfixString());
        Assert.Equal(2, body.GetUShort());
        Assert.Equal(9, body.GetByte());

        // Killing the server arrives as a disconnect message and clears IsConnected.
        server.Kill();
        Assert.IsType<GAMEMSG_SYSTEM_disconnect>(Next(conn));
        Assert.False(conn.IsConnected);
    }

    [Fact]
    public void ConnectingToAClosedPortReportsFailure()
    {
        ServerConnect conn = new ServerConnect();
        conn.InitServerConnect();
        // FreePort gives a port nothing listens on, so the attempt comes back as an unsuccessful
        // connect message.
        conn.Connect("127.0.0.1", ServerStandIn.FreePort());
        Assert.False(((GAMEMSG_SYSTEM_connect)Next(conn)).m_bSucceed);
        Assert.False(conn.IsConnected);
    }

    private static GameMsgBase Next(ServerConnect conn)
    {
        GameMsgBase msg = null;
        // The assignment inside the predicate keeps the message that ended the wait.
        ServerStandIn.Until(() => (msg = (GameMsgBase)conn.GetMessage()) != null);
        return msg;
    }
}
