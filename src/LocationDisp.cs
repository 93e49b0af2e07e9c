/*
 * Moves one reusable label over the crane panel to mark a job target. The three public show
 * methods differ only in color and text, and WaitDisp just hides the label. Panel width and height
 * are captured once in the constructor and used as the screen maxima for the inherited coordinate
 * conversion, so a later panel resize is not reflected.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CLTS
{
    /// <summary>
    /// 작업지시 목표위치 표시: CraneDisp와 같은 좌표 변환으로 pnlCrane 위에 목표 사각형을 그린다.
    /// </summary>
    public class LocationDisp : EquipDisp
    {
        private Panel panel;
        private ImageList imgList;

        //화면진행 해상도에 따른 Max값
        private int intScreenXMax = 0;
        private int intScreenYMax = 0;

        private Label lblTarget = new Label();

        /// <summary>
        /// The label starts hidden at the panel origin until a show method runs.
        /// </summary>
        public LocationDisp(Panel panel, ImageList imgList)
        {
            this.panel = panel;
            this.imgList = imgList;

            this.panel.Controls.Add(this.lblTarget);
            this.lblTarget.BackColor = Color.Yellow;
            this.lblTarget.Location = new Point(0, 0);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new Size(60, 30);
            this.lblTarget.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTarget.Visible = false;

            this.intScreenXMax = panel.Width;
            this.intScreenYMax = panel.Height;
        }

        //권상 목표 (매수 표시)
        public void PickDisp(int intCurX, int intCurY, bool bVisible, int intSheet)
        {
            TargetMove(intCurX, intCurY, bVisible, Color.Yellow, intSheet.ToString());
        }

        //권하 목표
        public void PutDisp(int intCurX, int intCurY, bool bVisible)
        {
            TargetMove(intCurX, intCurY, bVisible, Color.Cyan, "");
        }

        //다음 예정 작업 목표
        public void ReadyDisp(int intCurX, int intCurY, bool bVisible)
        {
            TargetMove(intCurX, intCurY, bVisible, Color.Silver, "");
        }

        //작업 대기: 목표 없음
        public void WaitDisp()
        {
            this.lblTarget.Visible = false;
        }

        /// <summary>
        /// Y always uses the live travel range. The label is offset by half its 60x30 size so that
        /// its center sits on the converted point. Visibility follows bVisible, so a hidden target
        /// still moves.
        /// </summary>
        private void TargetMove(int intCurX, int intCurY, bool bVisible, Color color, string strText)
        {
            int intXPoint = 0;
            int intYPoint = 0;

            intYPoint = GetYLocation(Common.strCabinDir, this.intScreenYMax, intCurY, Common.intMaxDY);
            // 접근모드에서는 CraneDisp와 같이 목표(간격 0)를 확대 눈금의 가운데에 둔다.
            if (!Common.m_bApproach)
                intXPoint = GetXLocation(Common.strCabinDir, this.intScreenXMax, intCurX, Common.intMaxDX);
            else
                intXPoint = GetXLocation(Common.strCabinDir, this.intScreenXMax, 10000, 20000);

            this.lblTarget.BackColor = color;
            this.lblTarget.Text = strText;
            this.lblTarget.Location = new Point(intXPoint - 30, intYPoint - 15);
            this.lblTarget.Visible = bVisible;
        }
    }
}
