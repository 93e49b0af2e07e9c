/*
 * Writes timestamped text lines to per-category log files in a Log folder under the application's
 * startup path, deletes old files from that folder, and turns numeric codes into Korean display
 * text. Each write method runs the same steps: create the folder if it is absent, build a file
 * name from a category prefix and the current date (or date and hour), pad the task tag, prefix a
 * timestamp, then open the file for appending, write one line and close it. Most file names also
 * carry "CLTS" and the crane name read from the InitInfo instance. Any exception inside a write or
 * delete is caught and only its stack trace goes to the console, so callers do not see logging
 * failures. EventMsg and AlarmMsg push translated text into three-slot histories held in static
 * fields of Common.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace CLTS
{
    /// <summary>
    /// Summary description for Log.
    /// </summary>
    public class LogManage
    {
        /// <summary>
        /// Each write method stores the writer it opens in one of these fields and closes it before
        /// a normal return, so no log file stays open between calls.
        /// </summary>
        private StreamWriter sw1;
        private StreamWriter sw2;
        private StreamWriter sw3;
        private StreamWriter sw4;
        private StreamWriter sw5;
        private StreamWriter sw6;
        private StreamWriter sw7;
        

        //Application.StartupPath  : Log 저장 경로
        private string strLogPath = Application.StartupPath + "\\Log\\";
        private string strRFLogPath = Application.StartupPath + "\\Log\\RFID\\";
        /// <summary>
        /// Shared part of most file names; for example, with prefix "TcpIF" and crane name X, a
        /// file becomes TcpIFCLTS_X [yyyyMMdd HH].log.
        /// </summary>
        private string LOGNAME = "CLTS";

        /// <summary>
        /// CR_NAME is read from this instance on every write to build the file name, so file names
        /// follow its value at the moment of each call.
        /// </summary>
        InitInfo initIn = new InitInfo();
        
        /// <summary>
        /// Nothing to set up here; the paths and the InitInfo instance come from the field
        /// initializers.
        /// </summary>
        public LogManage()
        {
        }

        #region 일반로그
        /// <summary>
        /// Appends one line to the daily general log; the task tag is padded on the right to at
        /// least three characters, so "AB" becomes "AB " and longer tags are unchanged, giving
        /// lines such as "[yyyy/MM/dd HH:mm:ss] -AB - message".
        /// </summary>
        public void LogWrite(string strTask, string strLogMsg)
        {

            // Everything from folder creation to Close runs inside this try, including PadRight on
            // a null tag, so a failure loses only this one line.
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                // The name carries only the date, so all lines from one local calendar day go to
                // one file and a new file starts after midnight.
                strFilePath = LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd}", DateTime.Now) + "].log";

                // strLogPath already ends in a backslash, so plain concatenation gives a full
                // path.
                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw1 = new StreamWriter(strFilePath, true, Encoding.Default);
                // Appending with true creates the file when it is missing and otherwise adds to
                // its end; the platform's default encoding is used for the text.
                sw1.WriteLine(strLogMsg);
                // Closing at once flushes the line and releases the file, so the next call, or
                // another program, can open the same file.
                sw1.Close();
            }
            catch (Exception ex)
            {
                // Only the stack trace is printed, without the exception message, and the
                // "Directory" label appears whatever the cause.
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Log 폴더 자료 첨부한 날 수 보다 오래된 자료 삭제
        /// </summary>
        /// <param name="delDay"></param>
        #region LogDel
        public void LogDel(int delDay)
        {
            // The cutoff is now plus delDay days, so a caller passing -7 deletes files last
            // written more than seven days ago, and 0 deletes every file written before this
            // moment.
            DateTime checkDate = DateTime.Now.AddDays(delDay);
            DateTime fileDate;

            DirectoryInfo di;

            FileInfo[] files;
            FileInfo file;

            try
            {
                // Only files directly in the log folder are listed; files in subfolders are not
                // examined.
                di = new DirectoryInfo(strLogPath);

                // If the folder does not exist, GetFiles throws, the catch below prints the trace,
                // and nothing is deleted.
                files = di.GetFiles();
                foreach (FileInfo fitemp in files)
                {
                    file = fitemp;
                    // LastWriteTime is local time, matching the local DateTime.Now used for the
                    // cutoff.
                    fileDate = file.LastWriteTime;
                    if (fileDate < checkDate)
                    {
                        // If a file cannot be deleted, for example because it is open, the
                        // exception leaves the loop and the remaining files wait for a later call.
                        file.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }
        }
        #endregion
        #endregion

        #region 에러로그
        /// <summary>
        /// Same steps as the general log, but the "Error" prefix sends lines to
        /// ErrorCLTS_&lt;crane&gt; [yyyyMMdd].log, keeping errors in their own daily file.
        /// </summary>
        public void LogErrorWrite(string strTask, string strLogMsg)
        {

            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                strFilePath = "Error" + LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw2 = new StreamWriter(strFilePath, true, Encoding.Default);
                sw2.WriteLine(strLogMsg);
                sw2.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }
        #endregion

        #region TCP I/F로그
        /// <summary>
        /// Lines for the TCP interface go to an hourly file, unlike the daily general and error
        /// logs.
        /// </summary>
        public void LogTcpIFWrite(string strTask, string strLogMsg)
        {

            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                // The "yyyyMMdd HH" format adds the hour, so a write at 14:05 goes to a name
                // ending " 14].log"; a busy day yields up to 24 TCP log files.
                strFilePath = "TcpIF" + LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd HH}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw3 = new StreamWriter(strFilePath, true, Encoding.Default);
                sw3.WriteLine(strLogMsg);
                sw3.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }
        #endregion
        #region PLC로그
        /// <summary>
        /// Writes PLC CD status lines to an hourly file with the "PlcCDStat" prefix.
        /// </summary>
        public void LogPlcCDStatWrite(string strTask, string strLogMsg)
        {
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                // Hourly naming, as in the TCP log: each hour of the day gets its own file.
                strFilePath = "PlcCDStat" + LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd HH}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw4 = new StreamWriter(strFilePath, true, Encoding.Default);
                sw4.WriteLine(strLogMsg);
                sw4.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Writes PLC CD interface lines to a daily file with the "PlcCDIF" prefix.
        /// </summary>
        public void LogPlcCDIFWrite(string strTask, string strLogMsg)
        {
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                // Only the date is in this name, so the file rolls over once a day.
                strFilePath = "PlcCDIF" + LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw5 = new StreamWriter(strFilePath, true, Encoding.Default);
                sw5.WriteLine(strLogMsg);
                sw5.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Writes PLC SB interface lines to a daily file with the "PlcSBIF" prefix.
        /// </summary>
        public void LogPlcSBIFWrite(string strTask, string strLogMsg)
        {
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                strFilePath = "PlcSBIF" + LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw6 = new StreamWriter(strFilePath, true, Encoding.Default);
                sw6.WriteLine(strLogMsg);
                sw6.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }
        #endregion
        #region TONG로그
        /// <summary>
        /// Writes TONG interface lines to an hourly file with the "TongIF" prefix.
        /// </summary>
        public void LogTongIFWrite(string strTask, string strLogMsg)
        {
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                strFilePath = "TongIF" + LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd HH}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw4 = new StreamWriter(strFilePath, true, Encoding.Default);
                // The sw4 field is also used by LogPlcCDStatWrite; each call opens and closes its
                // own writer, so only the reference is shared, not an open file.
                sw4.WriteLine(strLogMsg);
                sw4.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Writes TONG lines to a daily file with the "Tong" prefix, separate from the hourly
        /// TongIF file.
        /// </summary>
        public void LogTongWrite(string strTask, string strLogMsg)
        {
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                strFilePath = "Tong" + LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw5 = new StreamWriter(strFilePath, true, Encoding.Default);
                sw5.WriteLine(strLogMsg);
                sw5.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }
        #endregion
        #region LoadCell로그
        /// <summary>
        /// Writes load cell lines to an hourly file with the "Load" prefix.
        /// </summary>
        public void LogLoadCellWrite(string strTask, string strLogMsg)
        {
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                strFilePath = "Load" + LOGNAME + "_" + initIn.CR_NAME + " [" + string.Format("{0:yyyyMMdd HH}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                sw5 = new StreamWriter(strFilePath, true, Encoding.Default);
                sw5.WriteLine(strLogMsg);
                sw5.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }
        #endregion
        #region 공통함수
        //Event Log 쓰기
        public void LogWrite(int intLogGu, string strTask, string strLogMsg)
        {
            // Only the value 1 selects the event log; any other value, such as 0 or 2, writes to
            // the alarm log.
            if (intLogGu == 1)
            {
                EventLog(strTask, strLogMsg);
            }
            else
            {
                AlarmLog(strTask, strLogMsg);
            }
        }

        //Event Log 쓰기
        private void EventLog(string strTask, string strLogMsg)
        {
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                // This name has no "CLTS", no crane name and no space before the bracket, so it
                // reads EVENT[yyyyMMdd].log, one file per day.
                strFilePath = "EVENT" + "[" + string.Format("{0:yyyyMMdd}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                StreamWriter sw = new StreamWriter(strFilePath, true, Encoding.Default);
                // A local writer is used here instead of one of the fields; it is closed right
                // after the single line.
                sw.WriteLine(strLogMsg);
                sw.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }

        //ALARM Log 쓰기
        private void AlarmLog(string strTask, string strLogMsg)
        {
            try
            {
                //경로가 없을 경우 생성	
                if (Directory.Exists(strLogPath) == false)
                {
                    Directory.CreateDirectory(strLogPath);
                }

                //완성된 log내용 파일명 만들기
                string strFilePath;
                // Same daily naming as the event log with the "ALARM" prefix, so events and alarms
                // stay in separate files.
                strFilePath = "ALARM" + "[" + string.Format("{0:yyyyMMdd}", DateTime.Now) + "].log";

                strFilePath = strLogPath + strFilePath;

                //타스크명 왼쪽으로 3문자 떙구기
                strTask = strTask.PadRight(3);

                //완성된 log내용 구성
                strLogMsg = "[" + string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now) + "] -" + strTask + "- " + strLogMsg;

                //파일내용 쓰기
                StreamWriter sw = new StreamWriter(strFilePath, true, Encoding.Default);
                sw.WriteLine(strLogMsg);
                sw.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Directory : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Translates the code and pushes the text into a three-slot history in Common; the newest
        /// text is always in EventMsg1 and the oldest slot's text is dropped.
        /// </summary>
        public void EventMsg(string strNo)
        {
            string strMsg;

            strMsg = EventMsgCode(strNo);

            // The shift runs oldest first: after codes "1000" then "1001", slot 1 holds the 1001
            // text and slot 2 the 1000 text. Copying slot 1 into slot 2 first would overwrite slot
            // 2 before it reached slot 3.
            Common.EventMsg3 = Common.EventMsg2;
            Common.EventMsg2 = Common.EventMsg1;
            Common.EventMsg1 = strMsg;
        }

        /// <summary>
        /// Same shift as EventMsg; because AlarmMsgCode returns an empty string for unknown codes,
        /// an unknown code pushes an empty entry and drops the oldest alarm.
        /// </summary>
        public void AlarmMsg(string strNo)
        {
            string strMsg;
            strMsg = AlarmMsgCode(strNo);

            Common.AlarmMsg3 = Common.AlarmMsg2;
            Common.AlarmMsg2 = Common.AlarmMsg1;
            Common.AlarmMsg1 = strMsg;
        }

        /// <summary>
        /// Maps event codes "1000" to "1023" to Korean text; an unknown code falls to the default
        /// and is returned as is, so the caller still shows something. "1012" and "1018" give the
        /// same text.
        /// </summary>
        public string EventMsgCode(string strNo)
        {
            string strMsg = "";

            switch (strNo)
            {
                case "1000":
                    strMsg = "권상 작업정보를 수신 받았습니다.";
                    break;
                case "1001":
                    strMsg = "권하 작업정보를 수신 받았습니다.";
                    break;
                case "1002":
                    strMsg = "크레인 초기정보를 수신하였습니다.";
                    break;
                case "1003":
                    strMsg = "크레인 응답정보를 수신하였습니다.";
                    break;
                case "1004":
                    strMsg = "설비 인터락 응답정보를 수신하였습니다.";
                    break;
                case "1005":
                    strMsg = "권상실적을 요청 하였습니다.";
                    break;
                case "1006":
                    strMsg = "권하실적을 요청 하였습니다.";
                    break;
                case "1007":
                    strMsg = "크레인 작업지시를 요청하였습니다.";
                    break;
                case "1008":
                    strMsg = "설비 고장/복구 실적 송신하였습니다.";
                    break;
                case "1009":
                    strMsg = "크레인 운전모드변경을 송신하였습니다.";
                    break;
                case "1010":
                    strMsg = "크레인 위치정보를 송신하였습니다.";
                    break;
                case "1011":
                    strMsg = "설비 인터락 요구/해제 송신하였습니다.";
                    break;
                case "1012":
                    strMsg = "대차 비상정지 요청을 하였습니다.";
                    break;
                case "1013":
                    strMsg = "크레인 고장등록 요청 하였습니다.";
                    break;
                case "1014":
                    strMsg = "크레인 고장복구 요청 하였습니다.";
                    break;
                case "1015":
                    strMsg = "크레인 초기정보를 요청하였습니다.";
                    break;
                case "1016":
                    strMsg = "크레인 ON LINE MODE 변경으로 요청하였습니다.";
                    break;
                case "1017":
                    strMsg = "크레인 OFF LINE MODE 변경으로 요청하였습니다.";
                    break;
                case "1018":
                    strMsg = "대차 비상정지 요청을 하였습니다.";
                    break;
                case "1019":
                    strMsg = "TONG 차상국모드 전환 요청을 하였습니다.";
                    break;
                case "1020":
                    strMsg = "TONG AUTO 모드 전환 요청을 하였습니다.";
                    break;
                case "1021":
                    strMsg = "권하 작업완료 수신 받았습니다.";
                    break;
                case "1022":
                    strMsg = "작업정보 대기 수신 받았습니다.";
                    break;
                case "1023":
                    strMsg = "정의되지 않은 작업진행 상태입니다.";
                    break;
                default :
                    strMsg = strNo;
                    break;
            }
            return strMsg;
        }

        /// <summary>
        /// Maps alarm codes starting at "2001" to Korean text; there is no default branch, so any
        /// other code, including event codes such as "1000", returns an empty string.
        /// </summary>
        public string AlarmMsgCode(string strNo)
        {
            string strMsg = "";

            switch (strNo)
            {
                case "2001":
                    strMsg = "권상작업 상태가 아닙니다. (권상실적처리 불가)";
                    break;
                case "2002":
                    strMsg = "권하작업 상태가 아닙니다. (권하실적처리 불가)";
                    break;
                case "2003":
                    strMsg = "권상위치가 아닙니다. (권상실적처리 불가)";
                    break;
                case "2004":
                    strMsg = "권하위치가 아닙니다. (권하실적처리 불가)";
                    break;
                case "2005":
                    strMsg = "TCP 통신이 비정상 입니다.";
                    break;
                case "2006":
                    strMsg = "TCP 통신이 비정상 입니다. (운전모드 변경 불가)";
                    break;
                case "2007":
                    strMsg = "작업이 진행중 입니다. (운전모드 변경 불가)";
                    break;
                case "2008":
                    strMsg = "TCP 통신이 비정상 입니다. (고장/복구 변경 불가)";
                    break;
                case "2009":
                    strMsg = "작업이 진행중 입니다. (고장/복구 변경 불가)";
                    break;
                case "2010":
                    strMsg = "DX 통신이 비정상 입니다.";
                    break;
                case "2011":
                    strMsg = "DY 통신이 비정상 입니다.";
                    break;
                case "2012":
                    strMsg = "권하작업 상태가 아닙니다. (권하이상 실적처리 불가)";
                    break;
                case "2013":
                    strMsg = "권하위치가 아닙니다. (권하이상 실적처리 불가)";
                    break;
                case "2014":
                    strMsg = "고장코드를 잘못 입력하셨습니다.";
                    break;
                case "2015":
                    strMsg = "TCP 통신이 비정상 입니다. (실적 처리 불가)";
                    break;
                case "2016":
                    strMsg = "TCP 통신이 정상 입니다.";
                    break;
                case "2017":
                    strMsg = "권상실적 재처리 불가.";
                    break;
                case "2018":
                    strMsg = "권하실적 재처리 불가.";
                    break;
                case "2019":
                    strMsg = "asdsdasdasdasd.";
                    break;
                case "2020":
                    strMsg = "ㅁㄴㅇㅁㄴㅇㅁㄴㅇㅁㄴㅇㅁㄴㅇ.";
                    break;
                case "2021":
                    strMsg = "ㅁㄴㅇㅁㄴㅁㄴㅇㅁㄴㅇㅁㄴㅇㅁㅇ.";
                    break;
            }
            return strMsg;
        }

        /// <summary>
        /// Builds a text from single-character flags at positions 0 to 5 of strNo; a string shorter
        /// than needed makes Substring throw, and nothing here catches it.
        /// </summary>
        public string PlcCDMsgCode(string strNo)
        {
            string strMsg = "";

            // Position 0 set to "1" gives the "On" text; any other character gives "Off".
            if (strNo.Substring(0, 1) == "1") strMsg = strMsg + "충돌방지On ";
            else strMsg = strMsg + "충돌방지Off ";
            // Position 1 set to "1" means no control in the normal zone, and positions 2 to 5 are
            // then not read; "110000" yields the "On" text followed by the no-control text.
            if (strNo.Substring(1, 1) == "1")
            {
                strMsg = strMsg + "정상구간 제어없음";
            }
            else
            {
                // The place text is read from Common at each call. Only the first of positions 2
                // to 5 that holds "1" is reported, so "101100" gives the "On" text, the place and
                // the right-decelerate text, and the left flag at position 3 is ignored.
                strMsg = strMsg + Common.strPlcCDPlace;
                if (strNo.Substring(2, 1) == "1") strMsg = strMsg + " R감속설정";
                else if (strNo.Substring(3, 1) == "1") strMsg = strMsg + " L감속설정";
                else if (strNo.Substring(4, 1) == "1") strMsg = strMsg + " R정지설정";
                else if (strNo.Substring(5, 1) == "1") strMsg = strMsg + " L정지설정";
                else strMsg = strMsg + " 제어해제";
            }
            return strMsg;
        }

        /// <summary>
        /// Maps job codes to operator guidance; "0014" and "0015" share the same text, and "9999"
        /// and any unknown code both give an empty string.
        /// </summary>
        public string JobMessage(string strNo)
        {
            string strMsg = "";
            switch (strNo)
            {
                case "0001":
                    strMsg = "권상후 권상완료 처리를 하세요.";
                    break;
                case "0002":
                    strMsg = "권하후 권하완료 처리를 하세요.";
                    break;
                case "0003":
                    strMsg = "권상실적 처리중 입니다.";
                    break;
                case "0004":
                    strMsg = "권하실적 처리중 입니다.";
                    break;

                case "0005":
                    strMsg = "자동 권상처리 입니다.";
                    break;
                case "0006":
                    strMsg = "자동 권하처리 입니다.";
                    break;
                case "0011":
                    strMsg = "[작업지시]요구 후 [권상실적] 처리를 하십시요.";
                    break;
                case "0012":
                    strMsg = "[작업지시]요구 후 [권하실적] 처리를 하십시요.";
                    break;
                case "0013":
                    strMsg = "[작업지시]요구 후 [권하이상] 처리를 하십시요.";
                    break;
                case "0014":
                    strMsg = "주행300 또는 횡행200을 이동하여 위험지역을 벗어나세요.";
                    break;
                case "0015":
                    strMsg = "주행300 또는 횡행200을 이동하여 위험지역을 벗어나세요.";
                    break;
                case "0016":
                    strMsg = "다음 예정 작업지시입니다.(권상/권하처리 불가)";
                    break;
                case "9999":
                    strMsg = "";
                    break;
                default:
                    strMsg = "";
                    break;
            }
            return strMsg;
        }
        #endregion
    }
}
