/*
 * Loads this workstation's startup configuration from an Oracle database and keeps it in public
 * fields. Req_InitInfo finds the local address that starts with a fixed prefix and uses it to read
 * the station's TB_CLTS row. The CR_NAME from that row drives four more queries, run in order on
 * one command and connection: crane info, interlock equipment, TR cars and bay limits. The last
 * query reads the server clock. Failures are shown in message boxes, and the outcome is returned
 * and also kept in state.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Data.OracleClient;
using System.Windows.Forms;

namespace CLTS
{
    /// <summary>
    /// Holds one station's configuration as strings, exactly as read. Callers convert them to
    /// numbers themselves. Fields keep their defaults until a query fills them, and are overwritten
    /// each time Req_InitInfo runs.
    /// </summary>
    public class InitInfo
    {
        /// <summary>
        /// Columns of the TB_CLTS row matched by this machine's address. Port fields start as "0"
        /// so they can be parsed even when no row is loaded.
        /// </summary>
        public string CR_IP      = "";
        public string CR_ID      = "";
        public string CR_NAME    = "";
        public string L2_IP      = "";
        public string L2_PORT    = "0";
        public string GW_TYPE    = ""; //게이트 웨이 타입
        public string GW_NAME    = "";
        public string GW_IP      = "";
        public string GW_DX_PORT = "0";
        public string GW_DY1_PORT = "0";
        public string GW_DY2_PORT = "0";
        public string GW_DZ1_PORT = "0";
        public string GW_DZ2_PORT = "0";
        public string GW_DIO_PORT = "0";
        public string GW_HEIGHT_NUM  = "";
        public string GW_HEIGHT_PLC  = "";
        public string GW_HEIGHT_PLC_IP = "";
        public string GW_HEIGHT_PLC_PORT = "0";
        public string GW_DX_TYPE  = "";
        public string GW_DY1_TYPE = "";
        public string GW_DY2_TYPE = "";
        public string GW_GRAB_NUM = "";
        public string ALARM_SOUND = "";
        public string AUTO_DOWN = "";
        public string EMER_STOP = "";
        public string VER_CHEK = "";
        public string GW_PLC_CD_IP = "";
        public string GW_PLC_CD_PORT = "0";

        /// <summary>
        /// Result of the last Req_InitInfo call. It is returned unchanged when address lookup
        /// fails, so it keeps whatever an earlier call set.
        /// </summary>
        public bool   state        = false;
        public string strErrMsg    = "";
        private string strDbCmd    = "";

        public string EQP_CD = "";
        public string PROB_STATUS = "";
        public string HNDL_MODE = "";
        public string CRN_CVRING_INDEC_TP = "";
        public string CRN_CSW_INDEC_TP = "";
        public string CVRING_REVISE     = "0";
        public string CSW_REVISE        = "0";
        public string HEIT_REVISE = "";
        public string CRN_OP_DIR = "";

        /// <summary>
        /// Parallel arrays with a fixed capacity of 10. Slot n of each array describes the same
        /// interlock row. If the interlock query returns more than 10 rows, the write past the end
        /// throws, which is caught by the method's catch and sets state to false.
        /// </summary>
        public string[] IL_EQP_CD      = new string[10];
        public string[] IL_STATUS      = new string[10];
        public string[] IL_SIDE        = new string[10];
        public string[] CROSS_CRD_START = new string[10];
        public string[] CROSS_CRD_END  = new string[10];
        public string[] CROSS_CRD_OFFSET  = new string[10];
        public string[] FORWARD_CRD_START  = new string[10];
        public string[] FORWARD_CRD_END  = new string[10];
        public string[] FORWARD_CRD_OFFSET  = new string[10];
        public string[] TR_EQP_CD = new string[10];
        /// <summary>
        /// Number of filled slots in the interlock arrays (ILNum) and in TR_EQP_CD (ILCarNum). Only
        /// slots below these counts are valid, because later calls reset the counts without
        /// clearing old slots.
        /// </summary>
        public int ILNum = 0;
        public int ILCarNum = 0;
        /// <summary>
        /// Server clock as a 14-character YYYYMMDDHH24MISS string, plus its date part (first 8
        /// characters) and time part (last 6 characters).
        /// </summary>
        public string svrDateTime = "";
        public string strDate     = "";
        public string strTime     = "";
        public string MAX_CROSS_CRD   = "";
        public string MAX_FORWARD_CRD = "";



        /// <summary>
        /// Runs the lookups in a fixed order because each query is keyed by a value the previous
        /// one produced. Returns true only when every step completes.
        /// </summary>
        public bool Req_InitInfo(string strServerIp)
        {
            string strComIp;
            string strData;
            int i = 0;
            // Starts with the first address the host name resolves to, then walks the list by
            // index.
            strComIp = Dns.Resolve(Dns.GetHostName()).AddressList[0].ToString();
            strData = "172";
            try
            {
                // Stops at the first address whose first three characters equal strData.
                while (strComIp.Substring(0, 3) != strData)
                {
                    i++;
                    strComIp = Dns.Resolve(Dns.GetHostName()).AddressList[i].ToString();
                }
            }
            catch
            {
                // Reached when no address matches and the index runs past the end of the list, or
                // when an address is shorter than three characters. The database is never
                // contacted in this case.
                System.Windows.Forms.MessageBox.Show("컴퓨터 IP가 등록되 있지 않습니다");
                return state;
            }
            // The server address comes from the caller. User, port and service name are fixed in
            // the string.
            string strQueryServer = "User ID=CLTS;Password=YOUR_DB_PASSWORD;Data Source=(DESCRIPTION =(ADDRESS = (PROTOCOL = TCP)(HOST = " + strServerIp + ")(PORT = 1521))(CONNECT_DATA =(SERVER = DEDICATED)(SERVICE_NAME = ORA10G)))";
            OracleConnection cn_inf = new OracleConnection(strQueryServer);

            try
            {
                //DB연결
                cn_inf.Open();
                //테이블 생성
                OracleCommand cmd_inf = new OracleCommand();
                cmd_inf.Connection = cn_inf;
                cmd_inf.CommandText = "Select * from CSLAB.TB_CLTS where CR_IP = :CR_IP";
                // The local address is bound as a parameter, not concatenated into the SQL.
                cmd_inf.Parameters.AddWithValue("CR_IP", strComIp);
                //레코드 읽기
                OracleDataReader oReader_inf = cmd_inf.ExecuteReader();
                // If several rows match, the last one read wins. If none match, the fields keep
                // their previous values.
                while (oReader_inf.Read())
                {
                    CR_IP      = oReader_inf["CR_IP"].ToString();
                    CR_ID      = oReader_inf["CR_ID"].ToString();
                    CR_NAME    = oReader_inf["CR_NAME"].ToString();
                    L2_IP      = oReader_inf["L2_IP"].ToString();
                    L2_PORT    = oReader_inf["L2_PORT"].ToString();
                    GW_TYPE    = oReader_inf["GW_TYPE"].ToString();
                    GW_NAME    = oReader_inf["GW_NAME"].ToString();
                    GW_IP      = oReader_inf["GW_IP"].ToString();
                    GW_DX_PORT = oReader_inf["GW_DX_PORT"].ToString();
                    GW_DY1_PORT = oReader_inf["GW_DY1_PORT"].ToString();
                    GW_DY2_PORT = oReader_inf["GW_DY2_PORT"].ToString();
                    GW_DZ1_PORT = oReader_inf["GW_DZ1_PORT"].ToString();
                    GW_DZ2_PORT = oReader_inf["GW_DZ2_PORT"].ToString();
                    GW_DIO_PORT = oReader_inf["GW_DIO_PORT"].ToString();
                    GW_HEIGHT_NUM  = oReader_inf["GW_HEIGHT_NUM"].ToString();
                    GW_HEIGHT_PLC  = oReader_inf["GW_HEIGHT_PLC"].ToString();
                    GW_HEIGHT_PLC_IP = oReader_inf["GW_HEIGHT_PLC_IP"].ToString();
                    GW_HEIGHT_PLC_PORT = oReader_inf["GW_HEIGHT_PLC_PORT"].ToString();
                    GW_DX_TYPE  = oReader_inf["GW_DX_TYPE"].ToString();
                    GW_DY1_TYPE = oReader_inf["GW_DY1_TYPE"].ToString();
                    GW_DY2_TYPE = oReader_inf["GW_DY2_TYPE"].ToString();
                    GW_GRAB_NUM = oReader_inf["GW_GRAB_NUM"].ToString();
                    ALARM_SOUND = oReader_inf["ALARM_SOUND"].ToString();
                    AUTO_DOWN = oReader_inf["AUTO_DOWN"].ToString();
                    EMER_STOP = oReader_inf["EMER_STOP"].ToString();
                    VER_CHEK = oReader_inf["VER_CHEK"].ToString();
                    GW_PLC_CD_IP = oReader_inf["GW_PLC_CD_IP"].ToString();
                    GW_PLC_CD_PORT = oReader_inf["GW_PLC_CD_PORT"].ToString();
                    
                }
                oReader_inf.Close();
                // An empty CR_NAME means no TB_CLTS row was loaded. Every later query is keyed by
                // it, so the method stops here, and the finally block closes the connection.
                if(CR_NAME.Length == 0)
                {
                    state = false;
                    System.Windows.Forms.MessageBox.Show("TB_CLTS에 초기정보가 없습니다.");
                    return state;
                }
                     //1. 크레인 정보 조회
                    strDbCmd = "Select * from CSLAB.TB_EQP_INFO where EQP_CD = :EQP_CD AND DATA_END_F = 'N'";
                    cmd_inf.CommandText = strDbCmd;
                    cmd_inf.Parameters.Clear();
                    // Crane data is looked up by CR_NAME and must be an active row (DATA_END_F =
                    // 'N').
                    cmd_inf.Parameters.AddWithValue("EQP_CD", CR_NAME);
                    //레코드 읽기
                    oReader_inf = cmd_inf.ExecuteReader();
                    while (oReader_inf.Read())
                    {
                        EQP_CD = oReader_inf["EQP_CD"].ToString();
                        PROB_STATUS = oReader_inf["PROB_STATUS"].ToString();
                        HNDL_MODE = oReader_inf["HNDL_MODE"].ToString();
                        CRN_CVRING_INDEC_TP = oReader_inf["CRN_CVRING_INDEC_TP"].ToString();
                        CRN_CSW_INDEC_TP = oReader_inf["CRN_CSW_INDEC_TP"].ToString();
                        CVRING_REVISE = oReader_inf["CVRING_REVISE"].ToString();
                        CSW_REVISE = oReader_inf["CSW_REVISE"].ToString();
                        HEIT_REVISE = oReader_inf["HEIT_REVISE"].ToString();
                        CRN_OP_DIR = oReader_inf["CRN_OP_DIR"].ToString();
                    }
                    oReader_inf.Close();
                    //2.StockIN,HPCS,INSP,CDD 정보 조회                
                    strDbCmd = " SELECT"
                    + "\tINIT.OHC_EQP_CD, INIT.IL_EQP_CD, INIT.IL_SIDE, INIT.CROSS_CRD_START, INIT.CROSS_CRD_END "
                    + "\t\t\t, INIT.CROSS_CRD_OFFSET, INIT.FORWARD_CRD_START, INIT.FORWARD_CRD_END, INIT.FORWARD_CRD_OFFSET"
                    + "\t\t\t, DECODE(NVL(EQUP.TC_CURR_LOC,SUBSTR(INIT.OHC_EQP_CD,2,1)),SUBSTR(INIT.OHC_EQP_CD,2,1),EQUP.IL_STATUS,'R') IL_STATUS "
                    + " FROM"
                    + "\t\tCSLAB.TB_EQP_INFO       EQUP"
                    + "\t\t\t, CSLAB.TB_OHC_INIT_INFO  INIT "
                    + " WHERE"
                    + "\t\tEQUP.EQP_CD     = INIT.IL_EQP_CD "
                    + "\t\t\tAND INIT.OHC_EQP_CD = :OHC_EQP_CD"
                    + "\t\t\tAND EQUP.DATA_END_F = 'N' AND INIT.DATA_END_F = 'N' "
                    + " ORDER BY"
                    + "\tINIT.OHC_EQP_CD , INIT.IL_EQP_CD , INIT.IL_SIDE";
                    // IL_STATUS comes from DECODE(NVL(loc, c), c, status, 'R'), where c is the
                    // second character of OHC_EQP_CD. When TC_CURR_LOC is null or equals c, the
                    // equipment's own IL_STATUS is used; otherwise the value is 'R'. Example: c =
                    // "3" and TC_CURR_LOC = "5" gives 'R'.
                    cmd_inf.CommandText = strDbCmd;
                    cmd_inf.Parameters.Clear();
                    cmd_inf.Parameters.AddWithValue("OHC_EQP_CD", CR_NAME);
                    oReader_inf = cmd_inf.ExecuteReader();
                    // The count is reset so the arrays refill from slot 0 on every call.
                    ILNum = 0;
                    while (oReader_inf.Read())
                    {
                        IL_EQP_CD[ILNum] = oReader_inf["IL_EQP_CD"].ToString();
                        IL_STATUS[ILNum] = oReader_inf["IL_STATUS"].ToString();
                        IL_SIDE[ILNum] = oReader_inf["IL_SIDE"].ToString();
                        CROSS_CRD_START[ILNum] = oReader_inf["CROSS_CRD_START"].ToString();
                        CROSS_CRD_END[ILNum] = oReader_inf["CROSS_CRD_END"].ToString();
                        CROSS_CRD_OFFSET[ILNum] = oReader_inf["CROSS_CRD_OFFSET"].ToString();
                        FORWARD_CRD_START[ILNum] = oReader_inf["FORWARD_CRD_START"].ToString();
                        FORWARD_CRD_END[ILNum] = oReader_inf["FORWARD_CRD_END"].ToString();
                        FORWARD_CRD_OFFSET[ILNum] = oReader_inf["FORWARD_CRD_OFFSET"].ToString();
                        ILNum++;

                    }
                    oReader_inf.Close();
                    //3.TR-CAR 정보 조회
                    cmd_inf.CommandText = "Select TR_EQP_CD from CSLAB.TB_EMG_TR_INFO where OHC_EQP_CD = :OHC_EQP_CD";
                    cmd_inf.Parameters.Clear();
                    // This query is keyed by EQP_CD from the crane query, not by CR_NAME. If that
                    // query found no row, EQP_CD keeps its earlier value, which starts as "".
                    cmd_inf.Parameters.AddWithValue("OHC_EQP_CD", EQP_CD);
                    oReader_inf = cmd_inf.ExecuteReader();
                    ILCarNum = 0;
                    while (oReader_inf.Read())
                    {
                        TR_EQP_CD[ILCarNum] = oReader_inf["TR_EQP_CD"].ToString();
                        ILCarNum++;
                    }
                    oReader_inf.Close();
                    //4.BAY 정보 조회 Start
                    cmd_inf.CommandText = "Select * from CSLAB.TB_BAY_INFO where BAY_GP = :BAY_GP";
                    cmd_inf.Parameters.Clear();
                    // The bay group is the second character of CR_NAME. A one-character CR_NAME
                    // makes Substring throw, which ends in the catch block.
                    cmd_inf.Parameters.AddWithValue("BAY_GP", CR_NAME.Substring(1,1));
                    oReader_inf = cmd_inf.ExecuteReader();
                    while (oReader_inf.Read())
                    {
                        MAX_CROSS_CRD = oReader_inf["MAX_CROSS_CRD"].ToString();
                        MAX_FORWARD_CRD = oReader_inf["MAX_FORWARD_CRD"].ToString();
                    }
                    oReader_inf.Close();
                    //5.서버시스템 시간 조회
                    cmd_inf.CommandText = "Select TO_CHAR(SYSDATE, 'YYYYMMDDHH24MISS') from DUAL";
                    cmd_inf.Parameters.Clear();
                    oReader_inf = cmd_inf.ExecuteReader();
                    while (oReader_inf.Read())
                    {
                        svrDateTime = oReader_inf[0].ToString();
                    }
                    oReader_inf.Close();
                    // For a 14-character value, characters 0–7 become strDate and the last six
                    // become strTime. If no row was read, svrDateTime is still "", Substring
                    // throws, and the method reports failure.
                    strDate = svrDateTime.Substring(0, 8);
                    strTime = svrDateTime.Remove(0, svrDateTime.Length - 6);
                    // Closes the connection on success. The finally block closes it again on every
                    // path, including failures.
                    cn_inf.Close();

                // Set only after all five queries have finished.
                state = true;

            }
            catch(Exception e)
            {
                // Any failure in the database steps ends here: state becomes false and both a
                // generic notice and the full exception text are shown. Fields filled before the
                // failure keep their new values.
                strErrMsg = e.ToString();
                state = false;
                System.Windows.Forms.MessageBox.Show("서버 db 접속 실패");
                System.Windows.Forms.MessageBox.Show(strErrMsg);
            }
            finally
            {
                cn_inf.Close();
            }

            return state;
        }
    }
}
