using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace CLTS.Tests
{
    // J3, J4: the laser ports turn frames from the gateway into Common.intDX/intDY/intDZ.
    public class PortTests
    {
        [Fact]
        public void DxPort_ReadsBothFrameShapesAndDropsOthers()
        {
            TcpListener listener = Helper.Listen();
            Common.strLaserXDir = "+";
            Common.intLaserXRevision = 0;
            new DxPort().Start("127.0.0.1", Helper.Port(listener));
            using (Socket gw = listener.AcceptSocket())
            {
                Helper.Write(gw, "DX+00012.345 m\n");
                Helper.Wait(() => Common.intDX == 12345);
                Helper.Write(gw, "DX+1.5\n");
                Thread.Sleep(300);
                Assert.Equal(12345, Common.intDX);
                Helper.Write(gw, "DX+00005678.9\n");
                Helper.Wait(() => Common.intDX == 56789);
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
            new DyPort().Start("127.0.0.1", Helper.Port(listener));
            using (Socket gw = listener.AcceptSocket())
            {
                Helper.Write(gw, "DY+00001000.0\n");
                Helper.Wait(() => Common.intDY == 30000 - 10000 + 10);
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
            new DzPort().Start("127.0.0.1", Helper.Port(listener));
            using (Socket gw = listener.AcceptSocket())
            {
                Helper.Write(gw, "\u0002DZ+00000000000000004D3\u0003\u0002");
                Helper.Wait(() => Common.intDZ == 1862);
            }
            Common.dblDZcal = 1.0;
            Common.intLaserZRevision = 0;
            listener.Stop();
        }
    }
}
