// Stand-in for the crane's devices and the yard server: one small TCP listener on 127.0.0.1.
// Usage: mono Peer.exe PORT [FRAMEFILE [INTERVAL_MS]]
// Prints what it receives (control bytes shown as <02> etc.), sends the lines of FRAMEFILE one
// per INTERVAL_MS (default 1000) over and over, and sends each line typed on standard input.
// Lines take \xNN escapes (\x02 STX, \x03 ETX, \x0a newline); a typed "@FILE" sends FILE's lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class Peer
{
    static readonly object Gate = new object();
    static NetworkStream client;

    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: Peer PORT [FRAMEFILE [INTERVAL_MS]]");
            return 2;
        }
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + args[0]);

        if (args.Length > 1)
        {
            List<byte[]> frames = ReadFrames(args[1]);
            int interval = args.Length > 2 ? int.Parse(args[2]) : 1000;
            new Thread(() => Repeat(frames, interval)) { IsBackground = true }.Start();
        }
        new Thread(Typed) { IsBackground = true }.Start();

        while (true)
        {
            TcpClient accepted = listener.AcceptTcpClient();
            Console.WriteLine("connected " + accepted.Client.RemoteEndPoint);
            lock (Gate) client = accepted.GetStream();
            new Thread(() => Print(accepted)) { IsBackground = true }.Start();
        }
    }

    static void Print(TcpClient accepted)
    {
        var buffer = new byte[4096];
        NetworkStream stream = accepted.GetStream();
        try
        {
            int n;
            while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                Console.WriteLine("recv " + Show(buffer, n));
        }
        catch (IOException) { }
        Console.WriteLine("disconnected");
        lock (Gate) if (client == stream) client = null;
        accepted.Close();
    }

    static void Repeat(List<byte[]> frames, int interval)
    {
        while (frames.Count > 0)
        {
            foreach (byte[] frame in frames)
            {
                Send(frame);
                Thread.Sleep(interval);
            }
        }
    }

    static void Typed()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.StartsWith("@"))
                foreach (byte[] frame in ReadFrames(line.Substring(1).Trim())) Send(frame);
            else
                Send(Unescape(line));
        }
    }

    static void Send(byte[] frame)
    {
        lock (Gate)
        {
            if (client == null) return;
            try
            {
                client.Write(frame, 0, frame.Length);
                Console.WriteLine("sent " + Show(frame, frame.Length));
            }
            catch (IOException)
            {
                client = null;
            }
        }
    }

    static List<byte[]> ReadFrames(string path)
    {
        var frames = new List<byte[]>();
        foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            if (line.Length > 0 && !line.StartsWith("#")) frames.Add(Unescape(line));
        return frames;
    }

    static byte[] Unescape(string line)
    {
        var bytes = new List<byte>();
        for (int i = 0; i < line.Length; i++)
        {
            if (line[i] == '\\' && i + 3 < line.Length && line[i + 1] == 'x')
            {
                bytes.Add(byte.Parse(line.Substring(i + 2, 2), NumberStyles.HexNumber));
                i += 3;
            }
            else
            {
                bytes.AddRange(Encoding.UTF8.GetBytes(line[i].ToString()));
            }
        }
        return bytes.ToArray();
    }

    static string Show(byte[] data, int count)
    {
        var text = new StringBuilder();
        string body = Encoding.UTF8.GetString(data, 0, count);
        foreach (char c in body)
            text.Append(c < 0x20 ? "<" + ((int)c).ToString("X2") + ">" : c.ToString());
        return text.ToString();
    }
}
