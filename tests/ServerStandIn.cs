using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// The game server stand-in on loopback with a rules file, for jobs that cross the network: what
// it receives is read back from its log.
public sealed class ServerStandIn : IDisposable
{
    private readonly Process m_Process;
    private readonly string m_Rules = Path.GetTempFileName();
    private readonly List<string> m_Log = new List<string>();

    public int Port { get; } = FreePort();

    public ServerStandIn(string rules)
    {
        File.WriteAllText(m_Rules, rules);
        m_Process = Process.Start(new ProcessStartInfo("dotnet", "GameServer.dll " + Port + " " + m_Rules)
        {
            RedirectStandardOutput = true,
            WorkingDirectory = AppContext.BaseDirectory,
        });
        m_Process.OutputDataReceived += (s, e) => { lock (m_Log) if (e.Data != null) m_Log.Add(e.Data); };
        m_Process.BeginOutputReadLine();
        Until(() => { lock (m_Log) return m_Log.Count > 0; });
    }

    // The bodies of the frames received with the code, in order.
    public List<NetReadBuffer> Received(ushort code)
    {
        List<NetReadBuffer> bodies = new List<NetReadBuffer>();
        lock (m_Log)
        {
            foreach (string line in m_Log)
            {
                if (line.StartsWith("recv code=" + code + " "))
                    bodies.Add(new NetReadBuffer(Convert.FromHexString(line.Substring(line.IndexOf("body=") + 5).Replace("-", ""))));
            }
        }
        return bodies;
    }

    // The bodies received with the code once there are count of them; frames run meanwhile.
    public List<NetReadBuffer> Received(ushort code, int count)
    {
        Until(() => { Scene.Frames(1); return Received(code).Count >= count; });
        return Received(code);
    }

    // How many lines of its log read line, e.g. "client disconnected".
    public int Logged(string line)
    {
        lock (m_Log)
            return m_Log.FindAll(l => l == line).Count;
    }

    // Points the client at the stand-in and sends the login message, which opens the connection.
    public void Connect(GameMsgBase login)
    {
        ServerSetting.ServerIP = "127.0.0.1";
        ServerSetting.ServerPort = Port;
        MainLogic.SendMsg(login);
        Received(login.getMsgType(), 1);
    }

    public void Kill()
    {
        if (!m_Process.HasExited)
            m_Process.Kill();
        m_Process.WaitForExit();
    }

    public void Dispose()
    {
        Kill();
        File.Delete(m_Rules);
    }

    public static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    public static void Until(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
            Thread.Sleep(10);
        }
    }
}
