/*
 * Builds the crane's outbound fixed-width text messages and parses the inbound job order. Each
 * sender class holds string fields that the caller fills before calling TcEdit, which joins them
 * in a fixed order through the Str and Num padders; because both padders always return exactly the
 * requested width, every message has a constant length. TcStatRcv and TcPlc lay out their own
 * heads but reuse the static padders. TcJisi works the other way, walking a cursor through a
 * received string and trimming or parsing each slice.
 */
namespace CLTS
{
    /// <summary>
    /// 송신 전문 공통 Head (28): 전문ID 7, 발생일자 8, 발생시각 6, 시스템 1, 설비코드 6.
    /// 문자는 오른쪽을 공백으로, 숫자는 왼쪽을 '0'으로 채워 고정길이로 만든다.
    /// </summary>
    public class TcHead
    {
        public string strHeader = "";
        public string strRiseDate = "";
        public string strRiseTime = "";
        public string strSystem = "";
        public string EQP_CD = "";

        protected string HeadEdit()
        {
            return Str(strHeader, 7) + Str(strRiseDate, 8) + Str(strRiseTime, 6) + Str(strSystem, 1) + Str(EQP_CD, 6);
        }

        //문자 항목 : 오른쪽 공백 채움, 길면 앞에서 자름
        public static string Str(string strVal, int intLen)
        {
            // Null is treated as empty, so a never-set field becomes all spaces. Example: ("AB",
            // 4) gives "AB  ", and ("ABCDEF", 4) gives "ABCD".
            if (strVal == null) strVal = "";
            if (strVal.Length > intLen) return strVal.Substring(0, intLen);
            return strVal.PadRight(intLen);
        }

        //숫자 항목 : 왼쪽 '0' 채움, 길면 뒤의 intLen 자리만 남김
        public static string Num(string strVal, int intLen)
        {
            // Null or blank becomes "0" before padding; the input is trimmed but not checked for
            // digits. Example: ("123", 6) gives "000123", ("1234567", 6) keeps "234567", and ""
            // with width 5 gives "00000".
            if (strVal == null || strVal.Trim().Length == 0) strVal = "0";
            strVal = strVal.Trim();
            if (strVal.Length > intLen) return strVal.Substring(strVal.Length - intLen, intLen);
            return strVal.PadLeft(intLen, '0');
        }
    }

    /// <summary>
    /// YHSCR02 권하실적
    /// </summary>
    public class TcPut : TcHead
    {
        public string HNDL_MODE = "";
        public string OP_TP = "";
        public string SCHE_CD = "";
        public string CR_OP_INDI_ID = "";
        public string DOWN_LOAD_LOC = "";
        public string DOWN_DAN = "";
        public string DOWN_CVRING_ALW = "";
        public string DOWN_CSW_ALW = "";
        public string DOWN_HEIT = "";
        public string OHC_DOWN_LOC_MOVE_ST_DT = "";
        public string OHC_DOWN_LOC_MOVE_ED_DT = "";
        public string OHC_DOWN_OP_DT = "";

        /// <summary>
        /// Produces 127 characters: a 28-character head plus a 99-character body. The three 14-wide
        /// time fields fit a yyyyMMddHHmmss stamp exactly.
        /// </summary>
        public string TcEdit()
        {
            return HeadEdit() + Str(HNDL_MODE, 1) + Str(OP_TP, 1) + Str(SCHE_CD, 8) + Str(CR_OP_INDI_ID, 18)
                + Str(DOWN_LOAD_LOC, 10) + Str(DOWN_DAN, 2) + Num(DOWN_CVRING_ALW, 6) + Num(DOWN_CSW_ALW, 6)
                + Num(DOWN_HEIT, 5) + Str(OHC_DOWN_LOC_MOVE_ST_DT, 14) + Str(OHC_DOWN_LOC_MOVE_ED_DT, 14)
                + Str(OHC_DOWN_OP_DT, 14);
        }
    }

    /// <summary>
    /// YHSCR02 권상실적
    /// </summary>
    public class TcPick : TcHead
    {
        public string HNDL_MODE = "";
        public string OP_TP = "";
        public string SCHE_CD = "";
        public string CR_OP_INDI_ID = "";
        public string UP_LOAD_LOC = "";
        public string UP_DAN = "";
        public string UP_CVRING_ALW = "";
        public string UP_CSW_ALW = "";
        public string UP_HEIT = "";
        public string OHC_UP_LOC_MOVE_ST_DT = "";
        public string OHC_UP_LOC_MOVE_ED_DT = "";
        public string OHC_UP_OP_DT = "";

        /// <summary>
        /// Same 127-character layout as TcPut, using the UP fields.
        /// </summary>
        public string TcEdit()
        {
            return HeadEdit() + Str(HNDL_MODE, 1) + Str(OP_TP, 1) + Str(SCHE_CD, 8) + Str(CR_OP_INDI_ID, 18)
                + Str(UP_LOAD_LOC, 10) + Str(UP_DAN, 2) + Num(UP_CVRING_ALW, 6) + Num(UP_CSW_ALW, 6)
                + Num(UP_HEIT, 5) + Str(OHC_UP_LOC_MOVE_ST_DT, 14) + Str(OHC_UP_LOC_MOVE_ED_DT, 14)
                + Str(OHC_UP_OP_DT, 14);
        }
    }

    /// <summary>
    /// YHSCR03 작업지시 요구
    /// </summary>
    public class TcRequest : TcHead
    {
        public string HNDL_MODE = "";
        public string OP_TP = "";
        public string SCHE_CD = "";
        public string CR_OP_INDI_ID = "";
        public string CUR_CROSS_CRD = "";
        public string CUR_FORWARD_CRD = "";

        public string TcEdit()
        {
            // Produces 68 characters, with both coordinates zero-padded to 6.
            return HeadEdit() + Str(HNDL_MODE, 1) + Str(OP_TP, 1) + Str(SCHE_CD, 8) + Str(CR_OP_INDI_ID, 18)
                + Num(CUR_CROSS_CRD, 6) + Num(CUR_FORWARD_CRD, 6);
        }
    }

    /// <summary>
    /// YHSCR04 고장/복구
    /// </summary>
    public class TcFault : TcHead
    {
        public string PROB_STATUS = "";
        public string YD_EQP_PAUSE_CODE = "";
        public string YD_EQP_TRBL_RCVR_DT = "";

        public string TcEdit()
        {
            // Produces 47 characters.
            return HeadEdit() + Str(PROB_STATUS, 1) + Str(YD_EQP_PAUSE_CODE, 4) + Str(YD_EQP_TRBL_RCVR_DT, 14);
        }
    }

    /// <summary>
    /// YHSCR06 운전모드 변경
    /// </summary>
    public class TcMode : TcHead
    {
        public string HNDL_MODE = "";

        public string TcEdit()
        {
            // Produces 29 characters: the head plus one mode character.
            return HeadEdit() + Str(HNDL_MODE, 1);
        }
    }

    /// <summary>
    /// YHSCR07 크레인 위치
    /// </summary>
    public class TcCrPosi : TcHead
    {
        public string CUR_CROSS_CRD = "";
        public string CUR_FORWARD_CRD = "";

        public string TcEdit()
        {
            // Produces 40 characters.
            return HeadEdit() + Num(CUR_CROSS_CRD, 6) + Num(CUR_FORWARD_CRD, 6);
        }

        public void TcClear()
        {
            // Blanks the head and coordinates. A TcEdit right after this gives 28 spaces followed
            // by twelve zeros, because Num turns blanks into zeros.
            strHeader = strRiseDate = strRiseTime = strSystem = EQP_CD = "";
            CUR_CROSS_CRD = CUR_FORWARD_CRD = "";
        }
    }

    /// <summary>
    /// YHSCR08 설비 인터락 설정/해제 요구
    /// </summary>
    public class TcOnOff : TcHead
    {
        public string IL_EQP_CD = "";
        public string LOCK_CODE = "";
        public string LOCK_SIDE = "";

        public string TcEdit()
        {
            // Produces 36 characters.
            return HeadEdit() + Str(IL_EQP_CD, 6) + Str(LOCK_CODE, 1) + Str(LOCK_SIDE, 1);
        }
    }

    /// <summary>
    /// YHSCR09 대차 비상정지 요구
    /// </summary>
    public class TcStop : TcHead
    {
        public string TR_EQP_CD = "";

        public string TcEdit()
        {
            // Produces 34 characters.
            return HeadEdit() + Str(TR_EQP_CD, 6);
        }
    }

    /// <summary>
    /// YHSCR10 인터락 응답 수신확인
    /// </summary>
    public class TcStatRcv
    {
        public string strHeader = "";
        public string strRiseDate = "";
        public string strRiseTime = "";
        public string strSystem = "";
        public string strEQP_CD = "";
        public string strIL_EQP_CD = "";
        public string strLOCK_CODE = "";
        public string strIL_SIDE = "";

        public string TcEdit()
        {
            // Same 28-character head shape as TcHead but built from this class's own fields,
            // followed by interlock code 6, lock code 1 and side 1, for 36 characters in all.
            return TcHead.Str(strHeader, 7) + TcHead.Str(strRiseDate, 8) + TcHead.Str(strRiseTime, 6)
                + TcHead.Str(strSystem, 1) + TcHead.Str(strEQP_CD, 6) + TcHead.Str(strIL_EQP_CD, 6)
                + TcHead.Str(strLOCK_CODE, 1) + TcHead.Str(strIL_SIDE, 1);
        }
    }

    /// <summary>
    /// S/B(높이) PLC 송신전문: "YHSCT0" + n, 매수 1, 폭 5, 두께 3, 소재1~5 두께 3, 옵셋 4, 모드 1, 예비 10
    /// </summary>
    public class TcPlc
    {
        public string msg_id = "";
        public string sheet = "";
        public string slab_width = "";
        public string slab_thk = "";
        public string no1_thk = "";
        public string no2_thk = "";
        public string no3_thk = "";
        public string no4_thk = "";
        public string no5_thk = "";
        public string sb_hit_offset = "";
        public string op_mode = "";
        public string spare = "";

        public string TcEdit(int intNo)
        {
            // msg_id is rebuilt on every call, so any value a caller set is overwritten. A
            // single-digit intNo gives the 7-character id, so 3 gives "YHSCT03". Numeric fields
            // keep only their rightmost digits, so sheet keeps one digit. The total is 46
            // characters.
            msg_id = "YHSCT0" + intNo;
            return TcHead.Str(msg_id, 7) + TcHead.Num(sheet, 1) + TcHead.Num(slab_width, 5) + TcHead.Num(slab_thk, 3)
                + TcHead.Num(no1_thk, 3) + TcHead.Num(no2_thk, 3) + TcHead.Num(no3_thk, 3) + TcHead.Num(no4_thk, 3)
                + TcHead.Num(no5_thk, 3) + TcHead.Num(sb_hit_offset, 4) + TcHead.Str(op_mode, 1) + TcHead.Str(spare, 10);
        }
    }

    /// <summary>
    /// YHSCS02 작업지시 수신 내용. 전문의 76번째(작업구분) 다음 77번째부터 아래 순서의 고정길이 항목.
    /// </summary>
    public class TcJisi
    {
        public string strJOB_TP = "";
        public string strSCHE_CD = "";
        public string strCR_OP_INDI_ID = "";
        public string strUP_LOAD_LOC = "";
        public int intUP_CVRING_ALW = 0;
        public int intUP_CSW_ALW = 0;
        public int intUP_HEIT = 0;
        public string strDOWN_LOAD_LOC = "";
        public string strDOWN_DAN = "";
        public int intDOWN_CVRING_ALW = 0;
        public int intDOWN_CSW_ALW = 0;
        public int intDOWN_HEIT = 0;
        public int intCR_INDI_T_SHT = 0;
        public double dblCR_INDI_T_THK = 0;
        public double dblCR_MAX_WTH = 0;
        public int intCR_INDI_T_WGT = 0;
        public string[] strMAT_NO = new string[5];
        public double[] dblMAT_THK = new double[5];
        public double[] dblMAT_WTH = new double[5];
        public double[] dblMAT_LEN = new double[5];
        public int[] intMAT_WGT = new int[5];
        public string strCARJOB_NUM = "";
        public string strCARJOB_DATA = "";
        public string strCARJOB_TERM = "";
        public string strNEXT_NAME = "";
        public string strNEXT_NUM_WEIGHT = "";
        public string strNEXT_UP = "";
        public string strNEXT_DOWN = "";

        /// <summary>
        /// Parse cursor state, reset by every TcRcvEdit call.
        /// </summary>
        private string strMsg = "";
        private int intPos = 0;

        public TcJisi()
        {
            // Material numbers start as empty strings so that JisiDisp's Length checks work before
            // the first order.
            for (int i = 0; i < 5; i++) strMAT_NO[i] = "";
        }

        //작업지시 전문 편집 (짧은 전문은 공백으로 채워 읽는다)
        public void TcRcvEdit(string strRcvMsg)
        {
            // Every field is overwritten on each call, so a field missing from a short message
            // becomes blank or 0 rather than keeping the previous order's value. The cursor starts
            // at 76, so the first field read is the job-type character at that offset, and reading
            // stops at offset 415.
            strMsg = strRcvMsg;
            intPos = 76;
            strJOB_TP = Cut(1);
            strSCHE_CD = Cut(8);
            strCR_OP_INDI_ID = Cut(18);
            strUP_LOAD_LOC = Cut(10);
            intUP_CVRING_ALW = (int)CutNum(6);
            intUP_CSW_ALW = (int)CutNum(6);
            intUP_HEIT = (int)CutNum(5);
            strDOWN_LOAD_LOC = Cut(10);
            strDOWN_DAN = Cut(2);
            intDOWN_CVRING_ALW = (int)CutNum(6);
            intDOWN_CSW_ALW = (int)CutNum(6);
            intDOWN_HEIT = (int)CutNum(5);
            intCR_INDI_T_SHT = (int)CutNum(1);
            dblCR_INDI_T_THK = CutNum(5);
            dblCR_MAX_WTH = CutNum(5);
            intCR_INDI_T_WGT = (int)CutNum(6);
            // Reads five material blocks of 31 characters each (10+5+5+5+6).
            for (int i = 0; i < 5; i++)
            {
                strMAT_NO[i] = Cut(10);
                dblMAT_THK[i] = CutNum(5);
                dblMAT_WTH[i] = CutNum(5);
                dblMAT_LEN[i] = CutNum(5);
                intMAT_WGT[i] = (int)CutNum(6);
            }
            strCARJOB_NUM = Cut(6);
            strCARJOB_DATA = Cut(20);
            strCARJOB_TERM = Cut(10);
            strNEXT_NAME = Cut(18);
            strNEXT_NUM_WEIGHT = Cut(10);
            strNEXT_UP = Cut(10);
            strNEXT_DOWN = Cut(10);
        }

        private string Cut(int intLen)
        {
            // Padding to the field's end keeps Substring in range when the message is shorter. The
            // cursor advances by the full width even for blank fields, so later offsets stay
            // fixed.
            string strVal = strMsg.PadRight(intPos + intLen).Substring(intPos, intLen);
            intPos += intLen;
            return strVal.Trim();
        }

        private double CutNum(int intLen)
        {
            double dblVal = 0;
            // Parses with the invariant culture, so '.' is always the decimal point; blank or
            // unparsable text gives 0. Integer fields are then cast, which drops any fraction, so
            // "012.7" becomes 12.
            double.TryParse(Cut(intLen), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dblVal);
            return dblVal;
        }
    }
}
