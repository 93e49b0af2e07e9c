/*
 * Checks that InitInfo reads the crane's start-up settings by its address from the plant database.
 * It also checks that starting the program or showing the screen makes the DX port connect to
 * loopback port 6001, the GW_DX_PORT value read in the first test. The two connection tests need
 * port 6001 free. Afterwards they kill the process or stop the screen's ports.
 */
using System;
using System.Net.Sockets;
using Xunit;

namespace CLTS.Tests
{
    // Start-up settings from the plant DB (stubs/plant.sh) and the ports Load starts.
    public class InitInfoTests
    {
        [Fact]
        public void ReqInitInfo_ReadsTheCraneByItsAddress()
        {
            var init = new InitInfo();
            // strErrMsg is shown as the failure message when the read fails.
            Assert.True(init.Req_InitInfo("127.0.0.1"), init.strErrMsg);
            Assert.Equal("CA0101", init.CR_NAME);
            Assert.Equal("6001", init.GW_DX_PORT);
            Assert.Equal("CA0101", init.EQP_CD);
            Assert.Equal(2, init.ILNum);
            Assert.Equal(new[] { "PA0101", "TA0101" }, new[] { init.IL_EQP_CD[0], init.IL_EQP_CD[1] });
            Assert.Equal(new[] { "L", "R" }, new[] { init.IL_STATUS[0], init.IL_STATUS[1] });
            Assert.Equal(2, init.ILCarNum);
            Assert.Equal("TR0002", init.TR_EQP_CD[1]);
            Assert.Equal("34210", init.MAX_CROSS_CRD);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), init.strDate);
            // strTime is svrDateTime from its ninth character on, after the eight characters that
            // match the yyyyMMdd date.
            Assert.Equal(init.svrDateTime.Substring(8), init.strTime);
        }

        [Fact]
        public void ProgramStartedWithAES_OpensTheScreenWhichStartsItsPorts()
        {
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 6001);
            listener.Start();
            // Starts the built program as its own process with the argument AES, from its build
            // output folder.
            var start = new System.Diagnostics.ProcessStartInfo("mono", "CLTS.exe AES")
            {
                WorkingDirectory = System.IO.Path.Combine(Helper.RepoDir(), "src", "bin", "Debug", "net48"),
                UseShellExecute = false
            };
            using (var clts = System.Diagnostics.Process.Start(start))
            {
                try
                {
                    // 20,000,000 µs is 20 s; SelectRead on a listening socket means a connection
                    // is waiting.
                    Assert.True(listener.Server.Poll(20000000, SelectMode.SelectRead));
                    // The program must still be running after it connects.
                    Assert.False(clts.HasExited);
                }
                finally
                {
                    // Runs in finally so that the program does not outlive a failed assertion.
                    clts.Kill();
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void Load_AppliesTheSettingsAndStartsTheDxPort()
        {
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 6001);
            listener.Start();
            // A new screen rather than Helper.Screen, so its ports can be stopped below without
            // touching the shared one.
            var screen = new HmiScreen();
            screen.Show();
            try
            {
                // Pending covers a connection made during Show; otherwise Poll waits up to 5 s
                // (5,000,000 µs).
                Assert.True(listener.Pending() || listener.Server.Poll(5000000, SelectMode.SelectRead));
                listener.AcceptSocket().Close();
                Assert.Equal("CA0101 CLTS", Helper.Find(screen, "lblTitle").Text);
                Assert.Equal(System.Drawing.Color.LawnGreen, Helper.Find(screen, "btnINIT_INFO").BackColor);
                // 34210 is the MAX_CROSS_CRD value read in the first test.
                Assert.Equal(34210, Common.intMaxDX);
                Assert.True(Common.bDzOnOff);
            }
            finally
            {
                screen.Close();
                screen.Dispose();
                listener.Stop();
                // Its ports retry for ever and would clear Common.bTcpStat and bDzStat under later tests.
                foreach (string name in new[] { "dxPort", "dyPort", "dzPort", "plcPort", "plcCDPort", "tcpPort" })
                {
                    object port = Helper.Field<object>(screen, name);
                    // The port fields are read as object, so Stop is found and called by
                    // reflection on each one's runtime type.
                    port.GetType().GetMethod("Stop").Invoke(port, null);
                }
            }
        }
    }
}
