/*
 * Covers the yard server link both on the wire and in the screen's handling of its telegrams.
 * TcpPort wraps outgoing text in STX/ETX and rejoins an incoming telegram split over two reads,
 * raising it once without the framing bytes. Pick, wait, interlock and status telegrams are then
 * fed straight through the receive event, and the tests check the job fields, the state, the
 * interlock acknowledgement and the mode and fault values they set.
 */
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace CLTS.Tests
{
    // The yard server link and its telegrams on the screen.
    public class ServerTests
    {
        static void Recv(string file)
        {
            EventTrans.OnTransTcpHmi(new TransEventArgs { TransMsg = Helper.ServerFrame(file) });
        }

        [Fact]
        public void TcpPort_FramesWhatItSendsAndJoinsATelegramSplitOverTwoReads()
        {
            TcpListener listener = Helper.Listen();
            Helper.Screen();
            var got = new System.Collections.Generic.List<string>();
            // The list is locked because the handler runs on the port's receive thread while the
            // test thread polls Count.
            TransEventHandler h = a => { lock (got) got.Add(a.TransMsg); };
            // The handler is removed further down, because the event is static and would otherwise
            // collect telegrams in later tests.
            EventTrans.transTcpHmi += h;
            var tcp = new TcpPort();
            tcp.Start("127.0.0.1", Helper.Port(listener));
            Socket l2 = listener.AcceptSocket();
            Helper.Wait(() => Common.bTcpStat);
            EventTrans.OnTransHmiTcp(new TransEventArgs { TransMsg = "YHSCR07TEST" });
            var buf = new byte[64];
            int n = l2.Receive(buf);
            // Encoding.Default matches the bytes the port writes, STX + text + ETX.
            Assert.Equal("\u0002YHSCR07TEST\u0003", Encoding.Default.GetString(buf, 0, n));

            string alarm = Helper.ServerFrame("server-alarm.txt");
            Helper.Write(l2, "\u0002" + alarm.Substring(0, 30));
            Thread.Sleep(200);
            Helper.Write(l2, alarm.Substring(30) + "\u0003");
            Helper.Wait(() => got.Count > 0);
            // A single element proves the two reads were joined into one telegram and not raised
            // as two fragments.
            Assert.Equal(new[] { alarm }, got);
            EventTrans.transTcpHmi -= h;

            tcp.Stop();
            Assert.False(Common.bTcpStat);
            Assert.False(Helper.Reconnects(listener));
            l2.Close();
            listener.Stop();
        }

        [Fact]
        public void JobTelegrams_FillTheJobAndState_AndWaitClearsThem()
        {
            HmiScreen s = Helper.Screen();
            Common.bJisiBeep = false;
            Recv("server-pick-job.txt");
            Assert.Equal("up", Common.strJobState);
            Assert.True(Common.bJisiBeep);
            Assert.Equal("A01010101", Helper.Find(s, "lbl_NOW_JOB_UP").Text);
            Assert.Equal(" 12.00", Helper.Find(s, "lbl_CRANE_LOCATION_TARGET_DX").Text);
            Assert.Equal("SLAB000002", Helper.Find(s, "lbl_SLAB_NO2").Text);
            Assert.Equal("1450", Helper.Find(s, "lbl_SLAB_NO2_WIDTH").Text);
            Assert.Equal("SC000002", Helper.Find(s, "lbl_NEXT_JOB_NAME").Text);
            Assert.Contains("권상 작업지시", Helper.Find(s, "Sever_Msg").Text);
            // Tong pick height 700 is the threshold WorkBeep compares DZ against in
            // NavigationTests. 12300 is the 12000 target plus 300 tolerance.
            Assert.Equal(700, Helper.Field<int>(s, "intTongPickDz"));
            Assert.Equal(12300, Helper.Field<int>(s, "intPickTolDxPlus"));

            // The wait telegram resets the state, the beep flag and the target label.
            Recv("server-wait.txt");
            Assert.Equal("wait", Common.strJobState);
            Assert.False(Common.bJisiBeep);
            Assert.Equal("", Helper.Find(s, "lbl_CRANE_LOCATION_TARGET_DX").Text);
        }

        [Fact]
        public void InterlockAnswer_IsAcknowledgedAndShown_StatusSetsModeAndFault()
        {
            HmiScreen s = Helper.Screen();
            InitInfo initIn = Helper.Field<InitInfo>(s, "initIn");
            // Seeds interlock entry 0 with PA0101 in status R. ILNum is raised to at least 1 so
            // that the entry is inside the range the handler looks at.
            initIn.IL_EQP_CD[0] = "PA0101"; initIn.IL_STATUS[0] = "R";
            if (initIn.ILNum < 1) initIn.ILNum = 1;
            using (Capture tcp = Capture.Tcp())
            {
                Recv("server-interlock.txt");
                // The interlock answer must produce exactly one acknowledgement telegram, whose
                // tail from index 22 names both units and the new status.
                string ack = Assert.Single(tcp.Sent);
                Assert.StartsWith("YHSCR10", ack);
                Assert.Equal("CA0101PA0101LL", ack.Substring(22));
            }
            Assert.Equal("L", initIn.IL_STATUS[0]);
            Assert.Equal("PA0101 설정", Helper.Find(s, "lbl_IL_Pick").Text);

            // Non-default mode and fault values are seeded first, so the asserts prove the status
            // telegram overwrote them.
            Common.strMode = "2"; Common.strFault = "B";
            Recv("server-status.txt");
            Assert.Equal("1", Common.strMode);
            Assert.Equal("R", Common.strFault);
        }
    }
}
