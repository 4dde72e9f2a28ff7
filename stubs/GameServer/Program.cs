// Stand-in for the game server, written for this project; not the maker's server. It plays no
// game rules: it logs every frame it receives and answers only from the rules file it is given.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class Program
{
    // Usage: GameServer <port> <rules file>
    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: GameServer <port> <rules file>");
            return 1;
        }
        List<Rule> rules = Rule.Load(args[1]);
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + args[0] + " with " + rules.Count + " rules");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Console.WriteLine("client connected");
            Thread thread = new Thread(() => Serve(client, rules));
            thread.IsBackground = true;
            thread.Start();
        }
    }

    // A frame is a u32 count of the bytes that follow, the u16 message code, then the body.
    private static void Serve(TcpClient client, List<Rule> rules)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            byte[] head = new byte[4];
            while (ReadAll(stream, head))
            {
                byte[] frame = new byte[BitConverter.ToUInt32(head, 0)];
                if (frame.Length < 2 || !ReadAll(stream, frame))
                    break;
                ushort code = BitConverter.ToUInt16(frame, 0);
                Console.WriteLine("recv code=" + code + " length=" + (frame.Length - 2) + " body=" + BitConverter.ToString(frame[2..]));
                foreach (Rule rule in rules)
                {
                    if (rule.On != code || !rule.Matches(frame.AsSpan(2)))
                        continue;
                    byte[] body = rule.Body.ToArray();
                    byte[] reply = new byte[6 + body.Length];
                    BitConverter.GetBytes((uint)(2 + body.Length)).CopyTo(reply, 0);
                    BitConverter.GetBytes(rule.Send).CopyTo(reply, 4);
                    body.CopyTo(reply, 6);
                    stream.Write(reply, 0, reply.Length);
                    Console.WriteLine("send code=" + rule.Send + " length=" + body.Length);
                }
            }
        }
        Console.WriteLine("client disconnected");
    }

    private static bool ReadAll(Stream stream, byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n;
            try
            {
                n = stream.Read(buffer, read, buffer.Length - read);
            }
            catch (IOException)
            {
                return false;
            }
            if (n <= 0)
                return false;
            read += n;
        }
        return true;
    }
}

// One line of the rules file: `on <code> send <code> <type>:<value> ...`, with the types u8,
// bool, i16, u16, i32, u32, f32 and str (a quoted string, \" for a quote). Values between the
// received code and `send` are what the received body must start with (`on 20039 u32:7 send ...`
// answers the request for role 7 only). Lines starting with # are comments.
public class Rule
{
    public ushort On;
    public ushort Send;
    public NetWriteBuffer Match = new NetWriteBuffer();
    public NetWriteBuffer Body = new NetWriteBuffer();

    public bool Matches(ReadOnlySpan<byte> body)
    {
        return body.StartsWith(Match.ToArray());
    }

    public static List<Rule> Load(string path)
    {
        List<Rule> rules = new List<Rule>();
        int lineNo = 0;
        foreach (string line in File.ReadAllLines(path))
        {
            lineNo++;
            string text = line.Trim();
            if (text.Length == 0 || text.StartsWith("#"))
                continue;
            try
            {
                rules.Add(Parse(text));
            }
            catch (Exception e)
            {
                throw new FormatException(path + ":" + lineNo + ": " + e.Message);
            }
        }
        return rules;
    }

    public static Rule Parse(string text)
    {
        List<string> tokens = Tokenize(text);
        int send = tokens.IndexOf("send");
        if (send < 2 || send + 1 >= tokens.Count || tokens[0] != "on")
            throw new FormatException("expected: on <code> [<values>] send <code> <values>");
        Rule rule = new Rule { On = ushort.Parse(tokens[1]), Send = ushort.Parse(tokens[send + 1]) };
        for (int i = 2; i < tokens.Count; i++)
        {
            if (i >= send && i <= send + 1)
                continue;
            NetWriteBuffer target = i < send ? rule.Match : rule.Body;
            int colon = tokens[i].IndexOf(':');
            if (colon < 0)
                throw new FormatException("value without a type: " + tokens[i]);
            string type = tokens[i].Substring(0, colon);
            string value = tokens[i].Substring(colon + 1);
            CultureInfo inv = CultureInfo.InvariantCulture;
            switch (type)
            {
                case "u8": target.AddByte(byte.Parse(value, inv)); break;
                case "bool": target.AddBool(bool.Parse(value)); break;
                case "i16": target.AddShort(short.Parse(value, inv)); break;
                case "u16": target.AddUShort(ushort.Parse(value, inv)); break;
                case "i32": target.AddInt(int.Parse(value, inv)); break;
                case "u32": target.AddUInt(uint.Parse(value, inv)); break;
                case "f32": target.AddFloat(float.Parse(value, inv)); break;
                case "str": target.AddPerfixString(value); break;
                default: throw new FormatException("unknown type " + type);
            }
        }
        return rule;
    }

    // Splits on spaces outside quotes; a quoted part loses its quotes.
    private static List<string> Tokenize(string text)
    {
        List<string> tokens = new List<string>();
        StringBuilder sb = new StringBuilder();
        bool quoted = false;
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (quoted && c == '\\' && i + 1 < text.Length)
                sb.Append(text[++i]);
            else if (c == '"')
                quoted = !quoted;
            else if (c == ' ' && !quoted)
            {
                if (sb.Length > 0)
                    tokens.Add(sb.ToString());
                sb.Clear();
            }
            else
                sb.Append(c);
        }
        if (quoted)
            throw new FormatException("unterminated string");
        if (sb.Length > 0)
            tokens.Add(sb.ToString());
        return tokens;
    }
}
