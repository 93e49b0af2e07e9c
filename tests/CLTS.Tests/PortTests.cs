/*
 * Runs each laser port against a local listener acting as the gateway, and checks how each reading
 * maps into Common. DX and DY take ASCII decimal lines in two shapes, and DZ takes STX/ETX-framed
 * hex. Each port applies its direction, maximum travel, revision and calibration from Common, and
 * these are reset afterwards because the statics are shared between tests.
 */
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace CLTS.Tests
{
    // The laser ports turn frames from the gateway into Common.intDX/intDY/intDZ.
    public class PortTests
    {
        [Fact]
        public void DxPort_ReadsBothFrameShapesAndDropsOthers()
        {
            TcpListener listener = Helper.Listen();
            Common.strLaserXDir = "+";
            Common.intLaserXRevision = 0;
            var dx = new DxPort();
            dx.Start("127.0.0.1", Helper.Port(listener));
            using (Socket gw = listener.AcceptSocket())
            {
                // The metre shape: 12.345 m becomes 12345.
                Helper.Write(gw, "DX+00012.345 m\n");
                Helper.Wait(() => Common.intDX == 12345);
                // A line in neither shape is dropped. After 300 ms the previous value must still
                // stand.
                Helper.Write(gw, "DX+1.5\n");
                Thread.Sleep(300);
                Assert.Equal(12345, Common.intDX);
                // The second shape: 5678.9 becomes 56789, that is, the value times ten.
                Helper.Write(gw, "DX+00005678.9\n");
                Helper.Wait(() => Common.intDX == 56789);
                // Two hundred digits without a newline fill the buffer. The port drops that link
                // and connects again, so the next Accept gets a fresh socket.
                Helper.Write(gw, new string('9', 200) + "\n");
            }
            // A line longer than the buffer is dropped with its link, which is made again.
            using (Socket gw = Helper.Accept(listener))
            {
                Helper.Write(gw, "DX+00001.000 m\n");
                Helper.Wait(() => Common.intDX == 1000);
                dx.Stop();
                Assert.False(Helper.Reconnects(listener));
            }
            listener.Stop();
        }

        [Fact]
        public void DyPort_MirrorsAgainstMaxTravelWhenTheLaserFacesBack()
        {
            TcpListener listener = Helper.Listen();
            Common.strLaserYDir = "-";
            Common.intMaxDY = 30000;
            Common.intLaserYRevision = 10;
            var dy = new DyPort();
            dy.Start("127.0.0.1", Helper.Port(listener));
            using (Socket gw = listener.AcceptSocket())
            {
                Helper.Write(gw, "DY+00001000.0\n");
                // Reading 1000.0 gives 10000. With the laser set to "-" it is mirrored and
                // revised: 30000 − 10000 + 10 = 20010.
                Helper.Wait(() => Common.intDY == 30000 - 10000 + 10);
                dy.Stop();
                Assert.False(Helper.Reconnects(listener));
            }
            Common.strLaserYDir = "+";
            Common.intLaserYRevision = 0;
            listener.Stop();
        }

        [Fact]
        public void DzPort_ConvertsTheHexReadingWithCalibration()
        {
            TcpListener listener = Helper.Listen();
            Common.dblDZcal = 1.5;
            Common.intLaserZRevision = 10;
            var dz = new DzPort();
            // Raising the DZ event before Start must not throw, since the port has no link yet.
            EventTrans.OnTransHmiDz(new TransEventArgs { TransMsg = "before Start" });
            dz.Start("127.0.0.1", Helper.Port(listener));
            using (Socket gw = listener.AcceptSocket())
            {
                // Hex 4D3 is 1235. Times 1.5 that is 1852.5, plus 10 revision gives 1862, so the
                // fraction is dropped. The trailing STX starts the next frame.
                Helper.Write(gw, "\u0002DZ+00000000000000004D3\u0003\u0002");
                Helper.Wait(() => Common.intDZ == 1862);
                Helper.Write(gw, "DZ+000000000000000XYZW\u0003\u0002");
            }
            // A reading that is not hex, and then the gateway closing the link: both connect again.
            using (Socket gw = Helper.Accept(listener))
            {
                // Hex C8 is 200. Times 1.5 plus 10 gives 310.
                Helper.Write(gw, "\u0002DZ+00000000000000000C8\u0003\u0002");
                Helper.Wait(() => Common.intDZ == 310);
                // Half-closing from the gateway side ends the port's reads, and the port is
                // expected to dial again.
                gw.Shutdown(SocketShutdown.Send);
                Assert.True(Helper.Reconnects(listener));
            }
            using (Socket gw = Helper.Accept(listener))
            {
                dz.Stop();
                Assert.False(Helper.Reconnects(listener));
            }
            // Stopped while it still connects, the port starts again.
            Assert.True(dz.Start("127.0.0.1", 1));
            dz.Stop();
            Assert.True(dz.Start("127.0.0.1", 1));
            dz.Stop();
            Common.dblDZcal = 1.0;
            Common.intLaserZRevision = 0;
            listener.Stop();
        }
    }
}
