/*
 * Test helpers that give every test the one HmiScreen with the shared Common values reset. They
 * also read and write private fields by reflection and take the first frame from the peer's frame
 * files. Other helpers poll for a condition and open loopback listeners for the port under test to
 * connect to. Capture adds a handler that collects messages on one of EventTrans's static events
 * and removes it on Dispose, so a test sees only what was raised inside its using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CLTS;
using Xunit;

// Common is process-wide static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CLTS.Tests
{
    static class Helper
    {
        /// <summary>
        /// Kept for the whole run; Screen resets the shared Common values on each call but not the
        /// screen's own fields.
        /// </summary>
        static HmiScreen screen;

        // One constructed (not shown) screen, as the program builds it; its handlers stay subscribed.
        public static HmiScreen Screen()
        {
            if (screen == null) screen = new HmiScreen();
            // Only these Common values are reset; others, such as strMode or strFault, keep what
            // an earlier test set.
            Common.bTcpStat = false;
            Common.strJobState = "wait";
            Common.strTongMode = "0";
            Common.strTongKey = "2";
            Common.intDX = Common.intDY = Common.intDZ = 0;
            Common.m_bApproach = false;
            Common.bDzOnOff = Common.bDzStat = false;
            return screen;
        }

        public static T Field<T>(object owner, string name)
        {
            // Finds only instance fields declared on the object's runtime type. A misspelt name
            // gives null from GetField and fails with NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        public static Control Find(Control form, string name)
        {
            // With searchAllChildren true, controls nested in containers are found too; if none
            // match, [0] throws IndexOutOfRangeException.
            return form.Controls.Find(name, true)[0];
        }

        public static string RepoDir()
        {
            // BaseDirectory ends in a separator, so the first step only drops it. After that, each
            // step goes up one folder. With no "stubs" folder above, the directory becomes null
            // and Path.Combine throws ArgumentNullException.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        // A yard-server frame file's first frame, without STX/ETX, as TcpPort hands it on.
        public static string ServerFrame(string file)
        {
            // Skips lines that start with "#" but not empty lines. Only the escaped STX and ETX
            // text is removed: "\x02YHSC…\x03" becomes "YHSC…", and any other \xNN escape stays as
            // written.
            foreach (string line in File.ReadAllLines(Path.Combine(RepoDir(), "stubs", "Peer", "frames", file), Encoding.UTF8))
                if (!line.StartsWith("#")) return line.Replace("\\x02", "").Replace("\\x03", "");
            // Reached only when every line is a comment line.
            throw new InvalidOperationException(file);
        }

        public static void Wait(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                // Polls every 20 ms; once the deadline passes, the failing assertion ends the test
                // with "timed out".
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(20);
            }
        }

        public static TcpListener Listen()
        {
            // Port 0 lets the operating system choose a free port; Port reads it back after Start.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        public static int Port(TcpListener listener)
        {
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public static Socket Accept(TcpListener listener)
        {
            // Waits until a connection is pending, so AcceptSocket does not block forever; Wait
            // fails the test after 5 s.
            Wait(listener.Pending);
            return listener.AcceptSocket();
        }

        // Whether the port connects again within the next 1.5 s.
        public static bool Reconnects(TcpListener listener)
        {
            // Nothing is accepted in between, so true means a connection attempt is waiting at the
            // end of the 1.5 s.
            Thread.Sleep(1500);
            return listener.Pending();
        }

        public static void Write(Socket socket, string text)
        {
            // Uses Encoding.Default to match the decoder in TcpPort.SocketRecv.
            socket.Send(Encoding.Default.GetBytes(text));
        }
    }

    // Collects what the screen raises on one of EventTrans's static events.
    sealed class Capture : IDisposable
    {
        public readonly List<string> Sent = new List<string>();
        readonly Action<TransEventHandler> remove;
        readonly TransEventHandler handler;

        Capture(Action<TransEventHandler> add, Action<TransEventHandler> remove)
        {
            // Locked because the events can be raised on threads other than the test's own.
            handler = args => { lock (Sent) Sent.Add(args.TransMsg); };
            this.remove = remove;
            add(handler);
        }

        /// <summary>
        /// transHmiTcp is the event TcpPort sends from, so Tcp collects the messages the screen
        /// asks to send to the yard server.
        /// </summary>
        public static Capture Tcp() { return new Capture(h => EventTrans.transHmiTcp += h, h => EventTrans.transHmiTcp -= h); }
        public static Capture Plc() { return new Capture(h => EventTrans.transHmiPlc += h, h => EventTrans.transHmiPlc -= h); }
        public static Capture PlcCD() { return new Capture(h => EventTrans.transHmiPlcCD += h, h => EventTrans.transHmiPlcCD -= h); }

        public void Dispose() { remove(handler); }
    }
}
