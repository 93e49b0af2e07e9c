/*
 * Draws a position marker on a WinForms panel: two thin white labels form a crosshair spanning the
 * panel, and a hidden 60 by 30 image label sits at their crossing. CraneMove turns coordinates
 * into pixels through the EquipDisp mapping methods, using either the normal range or, when
 * Common.m_bApproach is set, a gap-based scale, then moves both lines and recenters the image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CLTS
{
    public class CraneDisp : EquipDisp
    {
        private Panel panel;
        private ImageList imgList;

        //화면진행 해상도에 따른 Max값
        private int intScreenXMax = 0;
        private int intScreenYMax = 0;


        #region 프로퍼티 선언

        private Label lblCrHor = new Label();
        private Label lblCrVer = new Label();

        private Label lblPickSlab = new Label();

        #endregion 프로퍼티 선언
        
        
        /// <summary>
        /// Adds the three labels to the panel; imgList must hold at least three images, since index
        /// 2 is read for the marker image.
        /// </summary>
        public CraneDisp(Panel panel, ImageList imgList)
        {
            this.panel = panel;
            this.imgList = imgList;

            this.panel.Controls.Add(this.lblCrHor);
            this.lblCrHor.BackColor = Color.White;
            this.lblCrHor.Location = new Point(0, 0);
            this.lblCrHor.Name = "lblCrHor";
            this.lblCrHor.Size = new Size(this.panel.Width, 2);
            this.lblCrHor.TabIndex = 0;


            this.panel.Controls.Add(this.lblCrVer);
            this.lblCrVer.BackColor = Color.White;
            this.lblCrVer.Location = new Point(0, 0);
            this.lblCrVer.Name = "lblCrVer";
            this.lblCrVer.Size = new Size(2, this.panel.Height);
            this.lblCrVer.TabIndex = 1;



            this.panel.Controls.Add(this.lblPickSlab);
            this.lblPickSlab.BackColor = Color.Transparent;
            this.lblPickSlab.Image = imgList.Images[2];
            this.lblPickSlab.Location = new Point(0, 0);
            this.lblPickSlab.Name = "lblPickCoil";
            // At 60 by 30 pixels, CraneMove offsets it by 30 and 15 so it is centered on the
            // crosshair.
            this.lblPickSlab.Size = new Size(60, 30);
            this.lblPickSlab.TabIndex = 0;
            this.lblPickSlab.Visible = false;
            
            // Captured once; CraneMove maps against these values even if the panel is resized
            // later, while its line lengths use the panel's current size.
            this.intScreenXMax = panel.Width;
            this.intScreenYMax = panel.Height;

            // Each call moves its label to the top of the panel's z-order, so the marker image
            // ends up above both lines.
            this.lblCrHor.BringToFront();
            this.lblCrVer.BringToFront();
            this.lblPickSlab.BringToFront();
            
        }

        public void CraneMove(int intCurX, int intCurY, bool bVisible)
        {
            int intXPoint = 0;
            int intYPoint = 0;

            lblPickSlab.Visible = bVisible;
            
            intYPoint = GetYLocation(Common.strCabinDir, this.intScreenYMax, intCurY, Common.intMaxDY);
            if (!Common.m_bApproach)
            {
                intXPoint = GetXLocation(Common.strCabinDir, this.intScreenXMax, intCurX, Common.intMaxDX);
                this.lblCrHor.Size = new System.Drawing.Size(panel.Width, 2);
                this.lblCrVer.Size = new System.Drawing.Size(2, panel.Height);
            }
            else
            {
                // The gap to the target, -10000..10000, spans the width, e.g. gap 6000 gives
                // (10000 - 6000) of 20000, a fifth of the width.
                intXPoint = GetXLocation(Common.strCabinDir, this.intScreenXMax, 10000 - intCurX, 20000);
                // Thickens both lines to 5 pixels in approach mode; the other branch sets them
                // back to 2.
                this.lblCrHor.Size = new System.Drawing.Size(panel.Width, 5);
                this.lblCrVer.Size = new System.Drawing.Size(5, panel.Height);
            }

            // Only the moving edge is set, the horizontal line's Top and the vertical line's Left,
            // so each line still spans the whole panel.
            this.lblCrHor.Top = intYPoint;
            this.lblCrVer.Left = intXPoint;
            
            this.lblPickSlab.Location = new Point(intXPoint - 30, intYPoint - 15);
        }

    }
}
