/*
 * Drives HmiScreen.KeyEdit with key codes. It checks the refusal text in the Local_Msg control and
 * the telegrams raised on EventTrans, which Capture collects instead of sending over a socket. No
 * port is connected, so each test sets Common.bTcpStat by hand. Job state comes from server frames
 * fed through EventTrans.OnTransTcpHmi, the same path TcpPort uses. The fixed offsets and lengths
 * checked pin the telegram layout; for example, DX 1234 appears zero-padded as "001234" at
 * position 56 of the job request.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CLTS.Tests
{
    // The operator keys' telegrams and refusals, through KeyEdit as Key_Click calls it.
    public class KeyTests
    {
        /// <summary>
        /// Messages are added with "\r\n", so EndsWith checks the newest line.
        /// </summary>
        static string LocalMsg(HmiScreen s) { return Helper.Find(s, "Local_Msg").Text; }

        [Fact]
        public void JobRequestKey_RefusedWithoutServer_ThenSendsRequest()
        {
            HmiScreen s = Helper.Screen();
            using (Capture tcp = Capture.Tcp())
            {
                // With Common.bTcpStat false, key 5 sends nothing and only adds the refusal text.
                s.KeyEdit("5", false);
                Assert.Empty(tcp.Sent);
                Assert.EndsWith("TCP 통신이 비정상 입니다.\r\n", LocalMsg(s));

                Common.bTcpStat = true;
                Common.intDX = 1234;
                s.KeyEdit("5", false);
                string msg = Assert.Single(tcp.Sent);
                // The job request is 68 characters long: "YHSCR03" first, 'W' at 29, and DX at 56
                // as six digits.
                Assert.Equal(68, msg.Length);
                Assert.StartsWith("YHSCR03", msg);
                Assert.Equal('W', msg[29]);
                Assert.Equal("001234", msg.Substring(56, 6));
            }
        }

        [Fact]
        public void TakeUpAndDownKeys_RefuseOutsideStateOrPlace_ThenReport()
        {
            HmiScreen s = Helper.Screen();
            using (Capture tcp = Capture.Tcp())
            {
                // In the reset state "wait", the take-up key is refused before position or
                // connection is checked.
                s.KeyEdit("0", false);
                Assert.Contains("권상작업 상태가 아닙니다", LocalMsg(s));

                EventTrans.OnTransTcpHmi(new TransEventArgs { TransMsg = Helper.ServerFrame("server-pick-job.txt") });
                // The pick job is now loaded, but the crane is still at 0, 0, 0, so the position
                // check refuses the key.
                s.KeyEdit("0", false);
                Assert.EndsWith("권상위치가 아닙니다. (권상실적처리 불가)\r\n", LocalMsg(s));

                Common.intDX = 12100; Common.intDY = 14850; Common.intDZ = 1500;
                s.KeyEdit("0", false);
                // Once the position matches, the connection check is the one that refuses.
                Assert.EndsWith("TCP 통신이 비정상 입니다. (실적 처리 불가)\r\n", LocalMsg(s));
                Assert.Empty(tcp.Sent);

                Common.bTcpStat = true;
                s.KeyEdit("0", false);
                string pick = Assert.Single(tcp.Sent);
                Assert.Equal(127, pick.Length);
                Assert.StartsWith("YHSCR02", pick);
                // The last 17 characters are DX, DY and DZ, zero-padded to 6, 6 and 5 digits:
                // 12100, 14850 and 1500 become "012100", "014850" and "01500".
                Assert.Equal("2SC000001OP20261214000001  A01010101   01210001485001500", pick.Substring(29, 56));

                EventTrans.OnTransTcpHmi(new TransEventArgs { TransMsg = Helper.ServerFrame("server-put-job.txt") });
                s.KeyEdit("1", false);
                Assert.EndsWith("권하위치가 아닙니다. (권하실적처리 불가)\r\n", LocalMsg(s));
                Common.intDX = 24800; Common.intDY = 8000; Common.intDZ = 2000;
                s.KeyEdit("1", false);
                Assert.Equal(2, tcp.Sent.Count);
                // Here 24800, 8000 and 2000 become "024800008000" followed by "02000", after "01".
                Assert.Equal("4SC000001OP20261214000001  B02020202 0102480000800002000", tcp.Sent[1].Substring(29, 56));
            }
        }

        [Fact]
        public void ModeAndFaultKeys_RefusedWhileJobUnderWay_ElseRequestOpposite()
        {
            HmiScreen s = Helper.Screen();
            Common.bTcpStat = true;
            Common.strMode = "1";
            Common.strFault = "R";
            using (Capture tcp = Capture.Tcp())
            {
                // Job state "down" refuses both the mode key 3 and the fault key 4.
                Common.strJobState = "down";
                s.KeyEdit("3", false);
                Assert.EndsWith("작업이 진행중 입니다. (운전모드 변경 불가)\r\n", LocalMsg(s));
                s.KeyEdit("4", false);
                Assert.EndsWith("작업이 진행중 입니다. (고장/복구 변경 불가)\r\n", LocalMsg(s));
                Assert.Empty(tcp.Sent);

                Common.strJobState = "wait";
                s.KeyEdit("3", false);
                s.KeyEdit("4", false);
                Assert.Equal(2, tcp.Sent.Count);
                Assert.StartsWith("YHSCR06", tcp.Sent[0]);
                // With strMode "1", the mode key asks for "2", which is the only character after
                // position 28.
                Assert.Equal("2", tcp.Sent[0].Substring(28));
                Assert.StartsWith("YHSCR04", tcp.Sent[1]);
                Assert.Equal("B0000", tcp.Sent[1].Substring(28, 5));
            }
        }

        [Fact]
        public void InterlockAndBuggyStop_SendFromTheirSettings()
        {
            HmiScreen s = Helper.Screen();
            // The screen's private InitInfo is the same instance KeyEdit reads, so the changes to
            // its arrays below take effect.
            InitInfo initIn = Helper.Field<InitInfo>(s, "initIn");
            initIn.IL_EQP_CD[1] = "TA0101"; initIn.IL_STATUS[1] = "R"; initIn.IL_SIDE[1] = "R";
            initIn.TR_EQP_CD[0] = "TR0001";
            Common.bTcpStat = true;
            using (Capture tcp = Capture.Tcp())
            {
                s.KeyEdit("9", false);
                // The telegram from position 28 is the equipment code of entry 1, followed by two
                // characters.
                Assert.Equal("TA0101LR", tcp.Sent[0].Substring(28));
                Assert.Contains("TA0101 대차 인터락설정 요청하였습니다", LocalMsg(s));

                // The buggy-stop button handler is private, so it is called by reflection with a
                // null sender.
                typeof(HmiScreen).GetMethod("btnNO1_BGY_STOP_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(s, new object[] { null, System.EventArgs.Empty });
                Assert.StartsWith("YHSCR09", tcp.Sent[1]);
                Assert.Equal("TR0001", tcp.Sent[1].Substring(28));
            }
        }

        [Fact]
        public void PlcKeys_SendTongModeAndCollisionCommands()
        {
            HmiScreen s = Helper.Screen();
            Helper.Field<InitInfo>(s, "initIn").GW_HEIGHT_PLC = "1";
            // Sets a private port number on the screen; the collision-command key sends through
            // the PlcCD event.
            Helper.SetField(s, "intPlcCDPort", 6005);
            Common.strTongMode = "A";
            Common.strPlcCD0 = "1";
            using (Capture plc = Capture.Plc())
            using (Capture cd = Capture.PlcCD())
            {
                // Keys 7, 6 and 11 are pressed in this order, so plc.Sent[0] comes from key 7 and
                // plc.Sent[1] from key 6.
                s.KeyEdit("7", false);
                s.KeyEdit("6", false);
                s.KeyEdit("11", false);
                Assert.Equal(46, plc.Sent[0].Length);
                Assert.StartsWith("YHSCT03", plc.Sent[0]);
                // The tong mode "A" set above appears at position 35 of the 46-character telegram.
                Assert.Equal('A', plc.Sent[0][35]);
                Assert.StartsWith("YHSCT02", plc.Sent[1]);
                Assert.Equal(new[] { "YHSCD0" }, cd.Sent);
                // After sending, the button shows the collision command it sent.
                Assert.StartsWith("YHSCD0", Helper.Find(s, "btnPLCCDCommand").Text);
            }
        }
    }
}
