/*
 * Drives HmiScreen's timer methods after a server job telegram has set the target. NivigatorDisp
 * is checked for its metre readouts, gaps, green target labels and approach flag. WorkBeep is
 * checked for sending exactly one automatic hoist or lower telegram once DZ passes a threshold,
 * with the link, DZ and tong state seeded in Common. The last test sizes a panel and image list so
 * that the crosshair positions come out as simple halves of the panel.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CLTS.Tests
{
    // The display timer's navigation (NivigatorDisp, WorkBeep) and the crosshair.
    public class NavigationTests
    {
        /// <summary>
        /// Feeds a job through the same event the server link raises, so the screen's handler fills
        /// the target as it would for a live telegram.
        /// </summary>
        static void Job(string file)
        {
            EventTrans.OnTransTcpHmi(new TransEventArgs { TransMsg = Helper.ServerFrame(file) });
        }

        [Fact]
        public void NivigatorDisp_ShowsGapsAndTurnsReachedTargetsGreen()
        {
            HmiScreen s = Helper.Screen();
            Job("server-pick-job.txt");
            // The pick job's target is 12000 by 15000. DX 12250 is shown as " 12.25" with gap
            // 12000 − 12250 = "- 0.25", and it lies within the 12300 upper tolerance that
            // ServerTests reads from intPickTolDxPlus. DY is 300 off, and its target stays white.
            Common.intDX = 12250; Common.intDY = 15300; Common.intDZ = 1400;
            s.NivigatorDisp();

            Assert.Equal(" 12.25", Helper.Find(s, "lbl_CRANE_LOCATION_NOW_DX").Text);
            Assert.Equal("- 0.25", Helper.Find(s, "lbl_CRANE_LOCATION_GAP_DX").Text);
            Assert.Equal("- 0.30", Helper.Find(s, "lbl_CRANE_LOCATION_GAP_DY").Text);
            Assert.Equal(Color.LightGreen, Helper.Find(s, "lbl_CRANE_LOCATION_TARGET_DX").BackColor);
            Assert.Equal(Color.White, Helper.Find(s, "lbl_CRANE_LOCATION_TARGET_DY").BackColor);
            Assert.Equal(Color.LightGreen, Helper.Find(s, "lbl_CRANE_LOCATION_TARGET_DZ").BackColor);
            Assert.True(Common.m_bApproach);

            string next = Helper.ServerFrame("server-pick-job.txt");
            // Replaces the character at index 76 of the same job with R. This is expected to turn
            // the job state into "R?" and clear the approach flag.
            EventTrans.OnTransTcpHmi(new TransEventArgs { TransMsg = next.Substring(0, 76) + "R" + next.Substring(77) });
            s.NivigatorDisp();
            Assert.Equal("R?", Common.strJobState);
            Assert.False(Common.m_bApproach);
        }

        [Fact]
        public void WorkBeep_HoistsAutomaticallyOnceAboveTongHeight()
        {
            HmiScreen s = Helper.Screen();
            Job("server-pick-job.txt");
            // Each flag here is part of the condition for the automatic hoist: the server link up,
            // DZ enabled and valid, tong mode A and tong key 0.
            Common.bTcpStat = true;
            Common.bDzOnOff = Common.bDzStat = true;
            Common.strTongMode = "A"; Common.strTongKey = "0";
            Common.intDX = 12000; Common.intDY = 15000;
            using (Capture tcp = Capture.Tcp())
            {
                // At exactly the threshold nothing is sent, so the test is strictly greater than.
                Common.intDZ = 700;			// TongHeight() of a 1500 wide slab
                s.WorkBeep();
                Assert.Empty(tcp.Sent);

                Common.intDZ = 701;
                s.WorkBeep();
                // The second call at 701 must not send again, so the hoist is one-shot per job.
                s.WorkBeep();
                string pick = Assert.Single(tcp.Sent);
                Assert.StartsWith("YHSCR02", pick);
                // Index 29 of the outgoing telegram carries the action code, which is 2 for the
                // hoist here.
                Assert.Equal('2', pick[29]);
            }
        }

        [Fact]
        public void WorkBeep_LowersAutomaticallyAfterTheTongKeyEdgeFromThePlc()
        {
            HmiScreen s = Helper.Screen();
            Job("server-put-job.txt");
            Common.bTcpStat = true;
            Common.bDzOnOff = Common.bDzStat = true;
            Common.intDX = 25000; Common.intDY = 8000; Common.intDZ = 1000;
            using (Capture tcp = Capture.Tcp())
            {
                // The PLC frames carry tong mode A and tong key 0 and then 1. The key's change
                // from 0 to 1 arms the automatic lower.
                EventTrans.OnTransPlcHmi(new TransEventArgs { TransMsg = "YHRTC01A0".PadRight(36, '0') });
                s.WorkBeep();
                EventTrans.OnTransPlcHmi(new TransEventArgs { TransMsg = "YHRTC01A1".PadRight(36, '0') });
                s.WorkBeep();
                // DZ 1100 is still not past the lowering threshold. Only 1101 sends, with action
                // code 4.
                Common.intDZ = 1100;
                s.WorkBeep();
                Assert.Empty(tcp.Sent);

                Common.intDZ = 1101;
                s.WorkBeep();
                string put = Assert.Single(tcp.Sent);
                Assert.Equal('4', put[29]);
            }
        }

        [Fact]
        public void CraneMove_PlacesTheCrosshairByTravelAndCabinDirection()
        {
            var panel = new Panel { Size = new Size(840, 400) };
            var images = new ImageList();
            for (int i = 0; i < 3; i++) images.Images.Add(new Bitmap(60, 30));
            var crane = new CraneDisp(panel, images);
            // The crane sits at half of both maxima (17105 of 34210, 1500 of 3000). The lines
            // therefore land at half the panel, 420 and 200, and the 60×30 coil image is centred
            // at (420 − 30, 200 − 15).
            Common.intMaxDX = 34210; Common.intMaxDY = 3000;
            Common.strCraneDir = "+"; Common.strCabinDir = "+";
            Common.m_bApproach = false;

            crane.CraneMove(17105, 1500, true);

            Assert.Equal(420, panel.Controls["lblCrVer"].Left);
            Assert.Equal(200, panel.Controls["lblCrHor"].Top);
            Assert.Equal(new Point(390, 185), panel.Controls["lblPickCoil"].Location);

            Common.m_bApproach = true;
            // With approach on, 6000 is placed at 180 rather than at the roughly 147 (6000 / 34210
            // × 840) that the full-travel scale would give.
            crane.CraneMove(6000, 1500, true);
            Assert.Equal(180, panel.Controls["lblCrVer"].Left);
            // In approach mode the target, gap 0, sits in the middle of the zoomed scale.
            new LocationDisp(panel, images).PickDisp(12000, 1500, true, 1);
            Assert.Equal(390, panel.Controls["lblTarget"].Left);
        }
    }
}
