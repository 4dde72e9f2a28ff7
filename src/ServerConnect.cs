/*
 * Connect starts a background thread for each attempt, which connects and then loops, reading
 * frames into m_RecvQueue. The main thread drains that queue with GetMessage and flushes messages
 * queued by SendMessage with TrySendMsg. m_SendQueue is a plain Queue with no locking, so
 * SendMessage and TrySendMsg have to run on one thread. Close ends an old thread's connection by
 * closing its client, which ends its read. The m_Client comparison then keeps that thread from
 * reporting a disconnect for a client that has since been replaced.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// The connection to the game server. A frame is a u32 count of the bytes that follow it, the
/// u16 message code, then the body; all little-endian. Frames are read and decoded on a thread of
/// their own and handed to the main thread through GetMessage. The outcome of Connect and a lost
/// connection arrive the same way, as GAMEMSG_SYSTEM_connect and GAMEMSG_SYSTEM_disconnect.
/// </summary>
public class ServerConnect
{
    private TcpClient m_Client;
    private NetworkStream m_Stream;
    /// <summary>
    /// volatile because it is written on the reader thread and read on the main thread.
    /// </summary>
    private volatile bool m_bConnected = false;
    private Queue<GameMsgBase> m_SendQueue = new Queue<GameMsgBase>();
    private ConcurrentQueue<GameMsgBase> m_RecvQueue = new ConcurrentQueue<GameMsgBase>();

    public bool IsConnected
    {
        get { return m_bConnected; }
    }

    public void InitServerConnect()
    {
        // Drops any connection, any pending sends and any undelivered received messages; the
        // receive queue is replaced with a new one rather than emptied.
        Close();
        m_SendQueue.Clear();
        m_RecvQueue = new ConcurrentQueue<GameMsgBase>();
    }

    public void Connect(string ip, int port)
    {
        Close();
        // Each attempt gets its own client, captured by its own thread, so a later Connect can
        // replace m_Client while the old thread still compares against the client it was given.
        TcpClient client = new TcpClient();
        m_Client = client;
        Thread thread = new Thread(() => Run(client, ip, port));
        thread.IsBackground = true;
        thread.Start();
    }

    private void Run(TcpClient client, string ip, int port)
    {
        GAMEMSG_SYSTEM_connect result = new GAMEMSG_SYSTEM_connect();
        try
        {
            client.Connect(ip, port);
            m_Stream = client.GetStream();
            m_bConnected = true;
            result.m_bSucceed = true;
        }
        catch (Exception e)
        {
            Debug.LogWarning("Connect to " + ip + ":" + port + " failed: " + e.Message);
        }
        // Queued whether or not the connect worked, so the main thread gets exactly one
        // GAMEMSG_SYSTEM_connect per attempt.
        m_RecvQueue.Enqueue(result);
        if (!result.m_bSucceed)
        {
            return;
        }

        try
        {
            NetworkStream stream = client.GetStream();
            byte[] head = new byte[4];
            while (ReadAll(stream, head))
            {
                // Example: length bytes 06 00 00 00 give a 6-byte frame, made of a 2-byte code and
                // a 4-byte body. A length below 2 cannot hold the code, so it ends the loop just
                // as a closed stream does.
                byte[] frame = new byte[BitConverter.ToUInt32(head, 0)];
                if (frame.Length < 2 || !ReadAll(stream, frame))
                {
                    break;
                }
                // A frame with an unknown code or an undecodable body is dropped and the loop goes
                // on, because the length prefix has already consumed the whole frame.
                GameMsgBase msg = Decode(frame);
                if (msg != null)
                {
                    m_RecvQueue.Enqueue(msg);
                }
            }
        }
        catch (Exception e)
        {
            Debug.LogWarning("Connection lost: " + e.Message);
        }
        // Reports a loss only if this thread's client is still current and nothing has already
        // marked the connection down. After Close, m_bConnected is false, so no disconnect is
        // queued.
        if (client == m_Client && m_bConnected)
        {
            m_bConnected = false;
            m_RecvQueue.Enqueue(new GAMEMSG_SYSTEM_disconnect());
        }
    }

    /// <summary>
    /// Stream.Read can return fewer bytes than asked, so this loops until the buffer is full. It
    /// returns false if the stream ends first, even partway through a buffer.
    /// </summary>
    private static bool ReadAll(Stream stream, byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n <= 0)
            {
                return false;
            }
            read += n;
        }
        return true;
    }

    private static GameMsgBase Decode(byte[] frame)
    {
        // The first two bytes are the code; the rest is copied out so that NetReadBuffer starts at
        // the body.
        ushort code = BitConverter.ToUInt16(frame, 0);
        GameMsgBase msg = MsgFactory.CreateMessage(code);
        if (msg == null)
        {
            Debug.LogWarning("No message class for code " + code);
            return null;
        }
        byte[] body = new byte[frame.Length - 2];
        Array.Copy(frame, 2, body, 0, body.Length);
        try
        {
            msg.decodeMessage(new NetReadBuffer(body));
        }
        catch (Exception e)
        {
            Debug.LogError("Message " + code + " could not be decoded: " + e.Message);
            return null;
        }
        return msg;
    }

    public void SendMessage(GameMsgBase msg)
    {
        m_SendQueue.Enqueue(msg);
    }

    public void TrySendMsg()
    {
        // While not connected, queued messages stay in m_SendQueue and go out on a later call
        // after a connect.
        if (!m_bConnected)
        {
            return;
        }
        try
        {
            while (m_SendQueue.Count > 0)
            {
                GameMsgBase msg = m_SendQueue.Dequeue();
                NetWriteBuffer body = new NetWriteBuffer();
                msg.encodeMessage(body);
                // Example: a 10-byte body gives a 16-byte frame. Its first four bytes hold 12
                // (code plus body), and bytes 4 and 5 hold the message type.
                byte[] frame = new byte[6 + body.Length];
                BitConverter.GetBytes((uint)(2 + body.Length)).CopyTo(frame, 0);
                BitConverter.GetBytes(msg.getMsgType()).CopyTo(frame, 4);
                body.ToArray().CopyTo(frame, 6);
                m_Stream.Write(frame, 0, frame.Length);
            }
        }
        catch (Exception e)
        {
            Debug.LogWarning("Send failed: " + e.Message);
            // Close sets m_Client to null, so the reader thread queues no second disconnect. The
            // message that failed is lost, and the rest stay queued.
            Close();
            m_RecvQueue.Enqueue(new GAMEMSG_SYSTEM_disconnect());
        }
    }

    /// <summary>
    /// Returns one message per call, or null when none is waiting, so the caller loops to drain the
    /// queue.
    /// </summary>
    public INetWorkMessage GetMessage()
    {
        GameMsgBase msg;
        if (m_RecvQueue.TryDequeue(out msg))
        {
            return msg;
        }
        return null;
    }

    public void Close()
    {
        m_bConnected = false;
        if (m_Client != null)
        {
            m_Client.Close();
            m_Client = null;
        }
        m_Stream = null;
    }
}
