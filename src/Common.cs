/*
 * Holds the program's shared state as public static fields that any class reads and writes without
 * an instance. The fields cover crane and sensor readings, laser calibration offsets, link and
 * receive-count flags, PLC status strings, event and alarm text, and message header strings.
 * DzPort, for example, writes intDZ and intDzRcvCnt from its receive thread and sets bDzStat as
 * its link connects and drops. Every value starts at the default given here until another class
 * changes it at run time.
 */
namespace CLTS
{
    /// <summary>
    /// Only the static fields are used; the empty constructor does nothing, so no instance is
    /// needed.
    /// </summary>
    public class Common
    {
        public Common()
        {
        }

        public static string strCraneName = "";
        public static string strCraneNo = "";           // make
        public static string strDxtype = "600";         // make - VDC/WVDC/ADXL
        public static string strDyType = "600";         // make 
        public static int intDX = 0;
        public static int intDY = 0;
        /// <summary>
        /// DzPort.DzRecv parses the hex payload, scales it by dblDZcal, rounds, then adds
        /// intLaserZRevision. For example, payload 000003E8 is 1000, and with dblDZcal 1.0 and a
        /// revision of 5 this field becomes 1005.
        /// </summary>
        public static int intDZ = 0;

        public static int intTong = 0;

        // set in form
        public static bool bRfFlag = false;             // 본소 - Conn시 설정됨
        public static bool bRFUsed = false;             // 본소 - form설정시  - LF/RF
        public static string strDySensorType = "A";     // make - a/c(auto/contact)
        public static int intBeforeDX = 0;
        public static int intBeforeDY = 0;
        public static int intRecvDX = 0;
        public static int intRecvDY = 0;
        public static int intRecvDZ = 0;
        public static int intMaxDX=34210;
        public static int intMaxDY = 3000;
        public static bool m_bApproach = false;
        public static int intGapDx = 0;                // 본소 - form설정시 - 706값/자동값
        public static string strCraneDir = "+";
        public static string strCabinDir = "+";		    // 본소 - form설정시 - 운전실방향
        public static string strLaserXDir = "+";
        public static string strLaserYDir = "+";

        public static int intLaserXRevision = 0;        // 본소 - form설정시
        public static int intLaserYRevision = 0;
        /// <summary>
        /// Added after the dblDZcal scaling, so this offset is never multiplied.
        /// </summary>
        public static int intLaserZRevision = 0;
        /// <summary>
        /// The default of 1.0 leaves the Z reading unscaled.
        /// </summary>
        public static double dblDZcal = 1.0D;

        public static bool bDxClose = false;
        public static bool bDyClose = false;

        public static bool bLoadCellUsed = false;       // 본소 - form설정시 - load셀 사용여부
        public static double dblLoadCell = 0;
        public static double dblLoadTolPlus = 0;
        public static double dblLoadTolMinus = 0;

        public static int intRfSeq = 0;
        public static int intRfSpan = 0;
        public static int intRfYul = 0;
        public static int intRf = 0;

        public static string strRfSeq = "";
        public static string strRfSpan = "";
        public static string strRfYul = "";

        // for CD Plc
        public static string strPlcCD0 = "1";     // 줄 이완
        public static string strPlcCD1 = "1";	  // AUTO-COCS 가능
        public static string strPlcCD2 = "0";	  // 줄왕복 중
        public static string strPlcCD3 = "0";	  // 줄오버
        public static string strPlcCD4 = "0";	  // 줄침하
        public static string strPlcCD5 = "0";	  // 줄 도착 체크 ON 좌표
        public static string strPlcCD6 = "1";	  // 고장 유무
        public static string strPlcCDPlace = "정상구간";    // 줄 운전 구간 판단 결과
        public static string strPlcCDLog = "";

        public static string EventMsg1 = "";
        public static string EventMsg2 = "";
        public static string EventMsg3 = "";
        public static string AlarmMsg1 = "";
        public static string AlarmMsg2 = "";
        public static string AlarmMsg3 = "";

        public static bool bTcpStat = false;            // 본소 - Conn시 사용 여부 설정함.
        public static bool bDxStat = false;
        public static bool bRfStat = false;
        public static bool bDyStat = false;
        /// <summary>
        /// DzPort sets this true once its socket connects, and false when a connect attempt fails
        /// or SocketClose runs.
        /// </summary>
        public static bool bDzStat = false;
        public static bool bDzOnOff = false;            // 본소 - Conn시 사용 여부 설정함.
        public static bool bKeyStat = false;
        public static bool bLoadStat = false;
        public static bool bSbPlcStat = false;
        public static bool bCDPlcStat = false;

        public static int intDxRcvCnt = 0;
        public static int intDyRcvCnt = 0;
        /// <summary>
        /// DzPort resets this to zero after each frame whose ETX byte checks out, and again in
        /// RcvMsgEdit.
        /// </summary>
        public static int intDzRcvCnt = 0;
        public static int intLoadRcvCnt = 0;
        public static int intRfRcvCnt = 0;

        public static string strMode = "1";             // 본소 - 메인PLC에서 받음
        public static string strFault = "B";            // 본소 - 메인PLC에서 받음
        public static string strJobState = "wait";
        public static bool bPickPutUsed = false;

        public static bool bJisiBeep = false;           // 본소 - Form설정시 - Beep사용여부

        public static string strTongMode = "0";
        public static string strTongKey = "2";         

        // receive msg header
        public static string strRcvHeader1 = "YHSCS01";     // status
        public static string strRcvHeader2 = "YHSCS02";     // job
        public static string strRcvHeader3 = "YHSCS03";     // com
        public static string strRcvHeader4 = "YHSCS04";     // alarm

        // send msg header
        public static string strSndHeader1 = "YHSCR01";     // status
        public static string strSndHeader2 = "YHSCR02";     // job
        public static string strSndHeader3 = "YHSCR03";     // com
        public static string strSndHeader4 = "YHSCR04";     // alarm
        public static string strSndHeader6 = "YHSCR06";     // alarm
        public static string strSndHeader7 = "YHSCR07";     // alarm
        public static string strSndHeader8 = "YHSCR08";     // LAser X,Y,Z 보정
        public static string strSndHeader9 = "YHSCR09";     // operation data
        public static string strSndHeader10 = "YHSCR10";     // size data

        public static bool bSystemOnOff = false;
    }
}
