/*
 * Declares the constants and member fields of the HMI form, together with its disposal step. The
 * constants give integer codes for direction modes, zone in/out, integer truth values and z-axis
 * lock states, the control characters for message framing, and item counts for job data. The other
 * fields hold the form's controls, three timers, integer state, two ImpactCrane instances and two
 * display objects. Only the crane instances are assigned here. Dispose releases the components
 * container and then hands over to the base Form.
 */
using System.Windows.Forms;
using System.Threading;
using System.Data.OracleClient;
using System.Net.Sockets;

namespace CLTS
{
    public partial class HmiScreen : Form
    {
        //디버깅
        const string TASK = "HMI";

        //방향 모드
        const int PICKUP = 0;
        /// <summary>
        /// The modes are plain ints rather than an enum, so any int can be stored where a mode is
        /// expected, and it is only checked by comparing against these values: PICKUP 0, BUGGY 1,
        /// SCARF 2.
        /// </summary>
        const int BUGGY = 1;
        const int SCARF = 2;
        /// <summary>
        /// YARD_JOB is -1, outside the 0 to 2 range of the three modes, so it can never be confused
        /// with PICKUP, BUGGY or SCARF in an equality test.
        /// </summary>
        const int YARD_JOB = -1;

        //시어브 ZONE
        const int ZONE_IN = 1;
        /// <summary>
        /// ZONE_OUT is 0, the default value of an int field, so an int zone field that has never
        /// been set reads as out of zone.
        /// </summary>
        const int ZONE_OUT = 0;

        //시어브 to 시스템
        const int FALSE = 0;
        /// <summary>
        /// FALSE and TRUE are ordinary int identifiers, separate from the C# keywords false and
        /// true. They hold 0 and 1 for values passed as integers, and a test against TRUE fails for
        /// any other nonzero value such as 2.
        /// </summary>
        const int TRUE = 1;

        /// <summary>
        /// These are declared as char, so they can be compared directly against a character taken
        /// from received text, or concatenated into an outgoing string, without a cast.
        /// </summary>
        const char STX = '\u0002'; //0x02            전문 시작위치
        const char ETX = '\u0003'; //0x03            전문 종료
        const char ACK = '\u0006'; //0x06            정상처리
        /// <summary>
        /// LF and CR are 0x0A and 0x0D; a line ending written as CR then LF is two characters, so
        /// length calculations over framed text must count both.
        /// </summary>
        const char LF = '\n';
        const char CR = '\r';
        /// <summary>
        /// The sign characters are kept as char constants, so a sign can be checked with one
        /// character comparison instead of a string comparison.
        /// </summary>
        const char PLUS = '+';
        const char MINUS = '-';

        //z축
        const int LOCK = 1;
        /// <summary>
        /// LOCK is 1 and UNLOCK is 2, so 0, the default of an int field, matches neither state.
        /// </summary>
        const int UNLOCK = 2;

        //JOB 정보 갯수
        const int CONSTJISICNT = 54;
        /// <summary>
        /// These counts are const, so their values are compiled into each place that uses them.
        /// Changing one means rebuilding all code that reads it, and any array sized or indexed by
        /// them changes with it.
        /// </summary>
        const int CONSTKEYCNT = 12;
        const int CONSTILCNT = 2;

        //로그삭제 횟수 1시간
        const int intLogDelMax = 7200;

        /// <summary>
        /// Control fields start as null. Any access before the controls are created and assigned
        /// throws a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Panel backpanel4;
        private System.Windows.Forms.TextBox Local_Msg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Sever_Msg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel backpanel3;
        private System.Windows.Forms.Button btn_FORCE_TAKE_DOWN;
        private System.Windows.Forms.Button btn_REQ_FAULT;
        private System.Windows.Forms.Button btn_REQ_ONOFFMODE;
        private System.Windows.Forms.Button btn_REQ_JOB;
        private System.Windows.Forms.Button btn_REQ_INIT;
        private System.Windows.Forms.Button btn_TAKE_DOWN;
        private System.Windows.Forms.Button btn_TAKE_UP;
        private System.Windows.Forms.Button btn_FORCE_TAKE_UP;
        private System.Windows.Forms.Panel backpanel1;
        private System.Windows.Forms.Button btnModAuto;
        private System.Windows.Forms.Button btnFAULT_INFO;
        private System.Windows.Forms.Button btnINIT_INFO;
        private System.Windows.Forms.Button btnDZLASER_INFO;
        private System.Windows.Forms.Button btnDYLASER_INFO;
        private System.Windows.Forms.Button btnDXLASER_INFO;
        private System.Windows.Forms.Button btnSERVER_INFO;
        private System.Windows.Forms.Button btnONOFLINE_INFO;
        private System.Windows.Forms.Panel backpanel2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlCrane;
        private System.Windows.Forms.Label lbl_NOW_JOB_UP;
        private System.Windows.Forms.Label lbl_NOW_JOB_NAME;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_NOW_JOB_DOWN;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_NOW_JOB_NUM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_GAP_DZ;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_GAP_DX;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_NOW_DX;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_TARGET_DX;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_GAP_DY;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_NOW_DY;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_TARGET_DY;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_NOW_DZ;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lbl_CRANE_LOCATION_TARGET_DZ;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lbl_IL_Sca;
        private System.Windows.Forms.Label lbl_IL_Car;
        private System.Windows.Forms.Label lbl_IL_Pick;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Button btn_IL_Car;
        private System.Windows.Forms.Button btn_IL_Sca;
        private System.Windows.Forms.Button btn_IL_Pick;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnPLC;
        private System.Windows.Forms.Label lbl_Soft_LOCATION_NOW;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_Soft_LOCATION_TARGET;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_NOW_JOB_THICK;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSheave1;
        private System.Windows.Forms.Label lblSheave2;
        private System.Windows.Forms.Label lblTongKey;
        private System.Windows.Forms.Label lblTongMode;
        private System.Windows.Forms.Label lblTongMode_State;
        private System.Windows.Forms.Label lblMotor;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbl_CARJOB_JISI_DATA;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lbl_CARJOB_INFO_NUM;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lbl_CARJOB_INFO_TERM;
        private System.Windows.Forms.Label lbl_SLAB_NO5;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label lbl_SLAB_NO5_WEIGHT;
        private System.Windows.Forms.Label lbl_SLAB_NO5_WIDTH;
        private System.Windows.Forms.Label lbl_SLAB_NO5_LENGTH;
        private System.Windows.Forms.Label lbl_SLAB_NO5_THICK;
        private System.Windows.Forms.Label lbl_SLAB_NO4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lbl_SLAB_NO4_WEIGHT;
        private System.Windows.Forms.Label lbl_SLAB_NO3_WEIGHT;
        private System.Windows.Forms.Label lbl_SLAB_NO4_WIDTH;
        private System.Windows.Forms.Label lbl_SLAB_NO3_WIDTH;
        private System.Windows.Forms.Label lbl_SLAB_NO3;
        private System.Windows.Forms.Label lbl_SLAB_NO4_LENGTH;
        private System.Windows.Forms.Label lbl_SLAB_NO3_LENGTH;
        private System.Windows.Forms.Label lbl_SLAB_NO4_THICK;
        private System.Windows.Forms.Label lbl_SLAB_NO3_THICK;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lbl_SLAB_NO2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_SLAB_NO2_WEIGHT;
        private System.Windows.Forms.Label lbl_SLAB_NO1_WEIGHT;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lbl_SLAB_NO2_WIDTH;
        private System.Windows.Forms.Label lbl_SLAB_NO1_WIDTH;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lbl_SLAB_NO1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label lbl_SLAB_NO2_LENGTH;
        private System.Windows.Forms.Label lbl_SLAB_NO1_LENGTH;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbl_SLAB_NO2_THICK;
        private System.Windows.Forms.Label lbl_SLAB_NO1_THICK;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbl_COIL_INFO_WEIGHT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label lbl_NEXT_JOB_DOWN;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lbl_NEXT_JOB_NumWeight;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lbl_NEXT_JOB_NAME;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label lbl_NEXT_JOB_UP;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnNO5_BGY_STOP;
        private System.Windows.Forms.Button btnNO4_BGY_STOP;
        private System.Windows.Forms.Button btnNO3_BGY_STOP;
        private System.Windows.Forms.Button btnNO2_BGY_STOP;
        private System.Windows.Forms.Button btnNO1_BGY_STOP;
        private System.Windows.Forms.Button btnModCha;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread. Tick handlers can therefore
        /// update these controls directly without Invoke, but a slow handler stalls the whole form
        /// while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// An ImageList holds images that buttons or labels can reference by index. An index past
        /// its count shows no image.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Panel pnlPlc;
        private System.Windows.Forms.Button btnPLCCD;
        private System.Windows.Forms.Button btnModPLCCD;
        private System.Windows.Forms.Button btnPLCCDCommand;
        private System.Windows.Forms.Button btnPLCCDState;

        /// <summary>
        /// Both ints start at 0. For m_nYardZoneCount that is a count of zero until something
        /// increments or assigns it.
        /// </summary>
        private int m_nIR_gbn                                     ;
        private int m_nYardZoneCount                               ;
        //대차상태
        private int mach_gbn                     ;

        // 공용 로직
        ImpactCrane iCr1 = new ImpactCrane();
        /// <summary>
        /// Field initializers run before the constructor body, so both ImpactCrane instances
        /// already exist when it runs; it makes the two display objects below on pnlCrane.
        /// </summary>
        ImpactCrane iCr2 = new ImpactCrane();

        // Local용 모니터링 화면 (Master / Slave용)
        CraneDisp crDisp;
        /// <summary>
        /// crDisp and targetCr have no initializer, so they stay null until assigned. Any use
        /// before that throws.
        /// </summary>
        LocationDisp targetCr;

        /// <summary>
        /// disposing is true when disposal is requested through Dispose() and false when it comes
        /// from the finalizer. Managed objects are only released in the first case, because during
        /// finalization they may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check skips the release when no components container was ever assigned, so
            // disposing the form does not throw in that case.
            if (disposing && components != null)
            {
                // Disposing the container also disposes every component added to it, such as the
                // timers and image list if they were registered there. A timer that is not stopped
                // this way can keep raising Tick after the form is closed.
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so Form always gets to release
            // its window handle and, when disposing, its child controls.
            base.Dispose(disposing);
        }
    }
}
