/*
 * Starts each PLC port against a local listener standing in for the PLC and writes raw frames to
 * it. The tests then wait for the parsed fields to appear in Common and on the screen. Both tests
 * also check stray leading bytes, frames split or packed across reads, and that Stop clears the
 * link flag, does not reconnect and leaves the port able to Start again.
 */
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace CLTS.Tests
{
    // The PLC links' frames reach the screen's state.
    public class PlcTests
    {
        [Fact]
        public void SbPlcFrameInTwoReads_SetsTongModeAndKey()
        {
            HmiScreen s = Helper.Screen();
            TcpListener listener = Helper.Listen();
            var sb = new PlcPort();
            sb.Start("127.0.0.1", Helper.Port(listener));
            using (Socket plc = listener.AcceptSocket())
            {
                // After the YHRTC01 header, the eighth character is the tong mode (S) and the
                // ninth is the tong key (1).
                string frame = "YHRTC01S1".PadRight(36, '0');
                // The 36-character frame arrives as 30 characters and, 200 ms later, the last 6.
                // The port must buffer the first part rather than parse or drop it.
                Helper.Write(plc, frame.Substring(0, 30));
                Thread.Sleep(200);
                Helper.Write(plc, frame.Substring(30));
                Helper.Wait(() => Common.strTongMode == "S");
                Assert.Equal("1", Common.strTongKey);
                Assert.Contains("S", Helper.Find(s, "lblTongMode_State").Text);

                // A frame behind a few stray bytes starts near the end of a read and is kept.
                Helper.Write(plc, "##" + "YHRTC01M2".PadRight(36, '0'));
                Helper.Wait(() => Common.strTongMode == "M");

                sb.Stop();
                Assert.False(Common.bSbPlcStat);
                // Reconnects is expected false: after Stop the port must not dial the listener
                // again.
                Assert.False(Helper.Reconnects(listener));
                Assert.True(sb.Start("127.0.0.1", Helper.Port(listener)));
                Helper.Accept(listener).Close();
                sb.Stop();
            }
            listener.Stop();
        }

        [Fact]
        public void CollisionPlcFrame_SetsFlagsAndStateText()
        {
            HmiScreen s = Helper.Screen();
            TcpListener listener = Helper.Listen();
            Common.strPlcCDPlace = "정상구간";
            Common.strPlcCD2 = "0";
            var cd = new PlcCollisionDetection();
            cd.Start("127.0.0.1", Helper.Port(listener));
            using (Socket plc = listener.AcceptSocket())
            {
                // After the five-character header, the characters map to CD0…CD6 as 0010001. The
                // first character gives Off, and the first set flag after it is CD2, which gives
                // the R deceleration text, the same rule PlcCDMsgCode follows.
                Helper.Write(plc, "YHRCD0010001".PadRight(24, '0'));
                Helper.Wait(() => Common.strPlcCD2 == "1");
                Assert.Equal("0", Common.strPlcCD0);
                Assert.Equal("1", Common.strPlcCD6);
                Assert.Equal("충돌방지Off 정상구간 R감속설정", Common.strPlcCDLog);
                Assert.Equal(Common.strPlcCDLog, Helper.Find(s, "btnPLCCDState").Text);

                // The read that ends a frame also brings the start of the next, which is kept.
                Helper.Write(plc, "##" + "YHRCD0000001".PadRight(24, '0') + "YHRCD1000001".PadRight(24, '0'));
                Helper.Wait(() => Common.strPlcCD0 == "1");

                cd.Stop();
                Assert.False(Common.bCDPlcStat);
                Assert.False(Helper.Reconnects(listener));
                Assert.True(cd.Start("127.0.0.1", Helper.Port(listener)));
                Helper.Accept(listener).Close();
                cd.Stop();
            }
            listener.Stop();
        }
    }
}
